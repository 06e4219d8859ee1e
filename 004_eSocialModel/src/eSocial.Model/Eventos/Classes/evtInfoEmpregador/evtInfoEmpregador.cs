using Newtonsoft.Json.Linq;
using System.Xml.Schema;

namespace eSocial.Model.Eventos.Classes.evtInfoEmpregador
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, Interfaces.IValidador
    {
        private eSocialEvtInfoEmpregador evtInfoEmpregadorField;

        private SignatureType signatureField;

        public eSocialEvtInfoEmpregador evtInfoEmpregador
        {
            get => this.evtInfoEmpregadorField;
            set => this.evtInfoEmpregadorField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get => this.signatureField;
            set => this.signatureField = value;
        }

        public eSocial()
            : base("evtInfoEmpregador", "S1000", 1)
        {

        }

        /// <summary>
        /// Preenche o estrutura de evento 1000 com os valores passados nos parametros
        /// </summary>
        /// <param name="inNotificacao">Estrutura Json, Token Notificar</param>
        /// <param name="inTipoEventoNotificacao">Codigo do Evento</param>
        /// <param name="inOperacao">Codigo da Operacao</param>
        /// <param name="inStatus">Status do Evento</param>
        /// <param name="inDigitoId">Digito ID do evento</param>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtInfoEmpregador", "S1000", 1, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "nrinsc", null),
                    TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "tpinsc", null),
                    inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (this.Id == null)
            {
                return;
            }
            this.evtInfoEmpregador = new eSocialEvtInfoEmpregador();

            this.evtInfoEmpregador.Id = Id;
            this.Preencher(inNotificacao);
            this.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);
            this.ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "iniciovalidade", null)
                + "'";
        }

        #region Preenchimento do xml
        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento", null);
                this.evtInfoEmpregador.ideEvento = new T_ideEvento_exclusao();
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                {
                    this.evtInfoEmpregador.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }

                this.evtInfoEmpregador.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtInfoEmpregador.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null);
                this.evtInfoEmpregador.ideEmpregador = new eSocialEvtInfoEmpregadorIdeEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                {
                    this.evtInfoEmpregador.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                {
                    this.evtInfoEmpregador.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc", null);
                }
                else
                {
                    return;
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoempregador") && inNotificacao["infoempregador"].Type == JTokenType.Object)
            {
                JObject infoEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoempregador", null);
                this.evtInfoEmpregador.infoEmpregador = new eSocialEvtInfoEmpregadorInfoEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(infoEmpregador, "operacao") && infoEmpregador["operacao"].Type == JTokenType.Object)
                {
                    var operacao = TratamentoJson.BuscarTag<JObject>(infoEmpregador, "operacao", null);
                    sbyte tipoOperacao = TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "operacao", null);
                    var inclusao = new eSocialEvtInfoEmpregadorInfoEmpregadorInclusao();
                    var alteracao = new eSocialEvtInfoEmpregadorInfoEmpregadorAlteracao();
                    switch (tipoOperacao)
                    {
                        case (sbyte)Enumeraveis.TipoOperacao.Inclusao:
                            this.PreencherInclusaoAlteracao(operacao, inclusao);
                            this.evtInfoEmpregador.infoEmpregador.Item = inclusao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Alteracao:
                            this.PreencherInclusaoAlteracao(operacao, alteracao);
                            this.evtInfoEmpregador.infoEmpregador.Item = alteracao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Exclusao:
                            this.PreencherExclusao(operacao);
                            break;
                    }
                }
            }
        }
        #endregion
        public void PreencherExclusao(JObject inTagOperacao)
        {
            this.evtInfoEmpregador.infoEmpregador.Item = new eSocialEvtInfoEmpregadorInfoEmpregadorExclusao();
            var exclusao = (eSocialEvtInfoEmpregadorInfoEmpregadorExclusao)this.evtInfoEmpregador.infoEmpregador.Item;
            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideperiodo") && inTagOperacao["ideperiodo"].Type == JTokenType.Object)
            {
                JObject idePeriodo = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideperiodo", null);
                exclusao.idePeriodo = new T_idePeriodo();
                if (!TratamentoJson.TagNulaOuBranca(idePeriodo, "inivalid"))
                    exclusao.idePeriodo.iniValid = TratamentoJson.BuscarTag<string>(idePeriodo, "inivalid", null);

                if (!TratamentoJson.TagNulaOuBranca(idePeriodo, "fimvalid"))
                    exclusao.idePeriodo.fimValid = TratamentoJson.BuscarTag<string>(idePeriodo, "fimvalid", null);
            }
        }

        public void PreencherInclusaoAlteracao(JObject inTagOperacao, object inInfoEmpregador)
        {
            var inclusao = new eSocialEvtInfoEmpregadorInfoEmpregadorInclusao();
            var alteracao = new eSocialEvtInfoEmpregadorInfoEmpregadorAlteracao();
            if (inInfoEmpregador.GetType().Name == "eSocialEvtInfoEmpregadorInfoEmpregadorInclusao")
            {
                inclusao = (eSocialEvtInfoEmpregadorInfoEmpregadorInclusao)inInfoEmpregador;
                inclusao.idePeriodo = new T_idePeriodo();
                inclusao.infoCadastro = new T_infoCadastro();
            }
            else
            {
                alteracao = (eSocialEvtInfoEmpregadorInfoEmpregadorAlteracao)inInfoEmpregador;
                alteracao.idePeriodo = new T_idePeriodo();
                alteracao.infoCadastro = new T_infoCadastro();
            }

          if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideperiodo") && inTagOperacao["ideperiodo"].Type == JTokenType.Object)
            {
                JObject idePeriodo = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideperiodo", null);
                T_idePeriodo idePeriodoAtivos = inclusao.idePeriodo == null ? alteracao.idePeriodo : inclusao.idePeriodo;
                if (!TratamentoJson.TagNulaOuBranca(idePeriodo, "inivalid"))                    
                    idePeriodoAtivos.iniValid = TratamentoJson.BuscarTag<string>(idePeriodo, "inivalid", null);
                                
                if (!TratamentoJson.TagNulaOuBranca(idePeriodo, "fimvalid"))
                    idePeriodoAtivos.fimValid = TratamentoJson.BuscarTag<string>(idePeriodo, "fimvalid", null);
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "infocadastro") && inTagOperacao["infocadastro"].Type == JTokenType.Object)
            {
                JObject infoCadastro = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "infocadastro", null);
                T_infoCadastro infocadAtivos = inclusao.infoCadastro == null ? alteracao.infoCadastro : inclusao.infoCadastro;
                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "classtrib"))
                    infocadAtivos.classTrib = TratamentoJson.BuscarTag<string>(infoCadastro, "classtrib", null);

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indcoop"))
                {
                    infocadAtivos.indCoop = TratamentoJson.BuscarTagSbyte(infoCadastro, "indcoop");
                    infocadAtivos.indCoopSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indconstr"))
                {
                    infocadAtivos.indConstr = TratamentoJson.BuscarTagSbyte(infoCadastro, "indconstr");
                    infocadAtivos.indConstrSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "inddesfolha"))
                    infocadAtivos.indDesFolha = TratamentoJson.BuscarTagSbyte(infoCadastro, "inddesfolha");

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indopccp"))
                {
                    infocadAtivos.indOpcCP = TratamentoJson.BuscarTagSbyte(infoCadastro, "indopccp");
                    infocadAtivos.indOpcCPSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indporte"))
                {
                    infocadAtivos.indPorte = Conversores.ConversorEnumGenerico.ToEnum<T_infoCadastroIndPorte>(TratamentoJson.BuscarTag<string>(infoCadastro, "indporte", null));
                    infocadAtivos.indPorteSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indoptregeletron"))
                    infocadAtivos.indOptRegEletron = TratamentoJson.BuscarTagSbyte(infoCadastro, "indoptregeletron");

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "cnpjefr"))
                    infocadAtivos.cnpjEFR = TratamentoJson.BuscarTag<string>(infoCadastro, "cnpjefr", null);

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "dttrans11096"))
                {
                    infocadAtivos.dtTrans11096 = TratamentoJson.BuscarTagDateTime(infoCadastro, "dttrans11096");
                    infocadAtivos.dtTrans11096Specified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indtribfolhapispasep"))
                {
                    infocadAtivos.indTribFolhaPisPasep = Conversores.ConversorEnumGenerico.ToEnum<T_infoCadastroIndTribFolhaPisPasep>(TratamentoJson.BuscarTag<string>(infoCadastro, "indtribfolhapispasep", null));
                    infocadAtivos.indTribFolhaPisPasepSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "indpertirrf"))
                {
                    infocadAtivos.indPertIRRF = Conversores.ConversorEnumGenerico.ToEnum<T_infoCadastroIndPertIRRF>(TratamentoJson.BuscarTag<string>(infoCadastro, "indpertirrf", null));
                    infocadAtivos.indPertIRRFSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "dadosisencao") && infoCadastro["dadosisencao"].Type == JTokenType.Object)
                {
                    JObject dadosIsencao = TratamentoJson.BuscarTag<JObject>(infoCadastro, "dadosisencao", null);
                    infocadAtivos.dadosIsencao = new T_infoCadastroDadosIsencao();
                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "ideminlei"))
                        infocadAtivos.dadosIsencao.ideMinLei = TratamentoJson.BuscarTag<string>(dadosIsencao, "ideminlei", null);

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "nrcertif"))
                        infocadAtivos.dadosIsencao.nrCertif = TratamentoJson.BuscarTag<string>(dadosIsencao, "nrcertif", null);

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "dtemiscertif"))
                        infocadAtivos.dadosIsencao.dtEmisCertif = TratamentoJson.BuscarTagDateTime(dadosIsencao, "dtemiscertif");                    

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "dtvenccertif"))
                        infocadAtivos.dadosIsencao.dtVencCertif = TratamentoJson.BuscarTagDateTime(dadosIsencao, "dtvenccertif");

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "nrprotrenov"))
                        infocadAtivos.dadosIsencao.nrProtRenov = TratamentoJson.BuscarTag<string>(dadosIsencao, "nrprotrenov", null);

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "dtprotrenov"))
                    {
                        infocadAtivos.dadosIsencao.dtProtRenov = TratamentoJson.BuscarTagDateTime(dadosIsencao, "dtprotrenov");
                        infocadAtivos.dadosIsencao.dtProtRenovSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "dtdou"))
                    {
                        infocadAtivos.dadosIsencao.dtDou = TratamentoJson.BuscarTagDateTime(dadosIsencao, "dtdou");
                        infocadAtivos.dadosIsencao.dtDouSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadosIsencao, "pagdou"))
                        infocadAtivos.dadosIsencao.pagDou = TratamentoJson.BuscarTag<string>(dadosIsencao, "pagdou", null);
                }

                if (!TratamentoJson.TagNulaOuBranca(infoCadastro, "infoorginternacional") && infoCadastro["infoorginternacional"].Type == JTokenType.Object)
                {
                    JObject infoOrgInternacional = TratamentoJson.BuscarTag<JObject>(infoCadastro, "infoorginternacional", null);
                    if (!TratamentoJson.TagNulaOuBranca(infoOrgInternacional, "indacordoisenmulta"))
                    {
                        infocadAtivos.infoOrgInternacional = new T_infoCadastroInfoOrgInternacional();
                        infocadAtivos.infoOrgInternacional.indAcordoIsenMulta = TratamentoJson.BuscarTagSbyte(infoOrgInternacional, "indacordoisenmulta");
                    }
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "novavalidade") && inTagOperacao["novavalidade"].Type == JTokenType.Object)
            {
                JObject novavalidade = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "novavalidade", null);
                alteracao.novaValidade = new T_idePeriodo();
                if (!TratamentoJson.TagNulaOuBranca(novavalidade, "inivalid"))
                    alteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(novavalidade, "inivalid", null);

                if (!TratamentoJson.TagNulaOuBranca(novavalidade, "fimvalid"))
                    alteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(novavalidade, "fimvalid", null);
            }
        }

        /// <summary>
        /// Trata as mensagens de erro, de acordo com o tipo evento
        /// </summary>
        /// <param name="inOcorrencias">Lista de ocorrencias</param>
        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "nrInsc":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar.";
                        break;
                    case "classTrib":
                        ocorrencia.CampoInvalidoIxsatro = "Classificação Tributária";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                    case "indConstr":
                        ocorrencia.CampoInvalidoIxsatro = "Construtora";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Cálculo > Quadro Tomador de Serviço/Obra/Rateio.";
                        break;
                    case "indDesFolha":
                        ocorrencia.CampoInvalidoIxsatro = "Empresa enquadrada na Lei 12.546/2011";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                    case "indOptRegEletron":
                        ocorrencia.CampoInvalidoIxsatro = "Registro eletrônico de funcionários";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Geral > Sub-aba Página 1.";
                        break;
                    case "indTribFolhaPisPasep":
                        ocorrencia.CampoInvalidoIxsatro = "PIS Folha de Pagamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Cálculo.";
                        break;
                    case "indPertIRRF":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "ideMinLei":
                        ocorrencia.CampoInvalidoIxsatro = "Certificado concedido";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas.";
                        break;
                    case "nrCertif":
                        ocorrencia.CampoInvalidoIxsatro = "Nro certificado";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas.";
                        break;
                    case "dtEmisCertif":
                        ocorrencia.CampoInvalidoIxsatro = "Data Emissão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas.";
                        break;
                    case "dtVencCertif":
                        ocorrencia.CampoInvalidoIxsatro = "Data Vencto";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas.";
                        break;
                    case "nrProtRenov":
                        ocorrencia.CampoInvalidoIxsatro = "Nro Protocolo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas > Quadro Protocolo de Renovação.";
                        break;
                    case "dtProtRenov":
                        ocorrencia.CampoInvalidoIxsatro = "Data do Pedido";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas > Quadro Protocolo de Renovação.";
                        break;
                    case "dtDou":
                        ocorrencia.CampoInvalidoIxsatro = "Data";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas > Quadro Publicação no Diário Oficial da União.";
                        break;
                    case "pagDou":
                        ocorrencia.CampoInvalidoIxsatro = "Nro Página";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Isentas > Quadro Publicação no Diário Oficial da União.";
                        break;
                    case "indAcordoIsenMulta":
                        ocorrencia.CampoInvalidoIxsatro = "Acordo Internacional de Isenção de Multa";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                }
            }
        }
        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var xdoc = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            xdoc.Validate(BuscaEsquema.BuscarEsquema("evtInfoEmpregador"), (o, e) =>
            {
                var ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                if (Parametro.TelaCargaInicial == Enumeraveis.TelaCargaInicial.CargaInicial)
                {
                    ocorrencia.CodigoEvento = "S-1000";
                }
                ocorrencias.Add(ocorrencia);
            });
            return ocorrencias;
        }
        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            System.Collections.Generic.Dictionary<string, string> valorPorChave = new System.Collections.Generic.Dictionary<string, string>
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "iniciovalidade", null) }
            };
            return valorPorChave;
        }
    }
}
