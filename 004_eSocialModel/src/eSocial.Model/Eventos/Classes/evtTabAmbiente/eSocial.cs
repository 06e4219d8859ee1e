/*
 * Turns a JSON notification into an S1060 work-environment table event that can be serialized to
 * XML, checks the saved XML against its schema, and relabels schema errors. The JSON constructor
 * sends the employer registration to the base class; if an Id comes back, it creates the payload,
 * fills it through Preencher and caches the metadados key values. Preencher fills the event and
 * employer blocks, then builds an inclusion, change or exclusion item. The kind of item is chosen
 * by metadados.operacao, while its data is taken from infoambiente.operacao. Validar, during
 * initial load, reads the cached ValorPorChave, so the constructor has to have run with a non-null
 * Id.
 */
namespace eSocial.Model.Eventos.Classes.evtTabAmbiente
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Newtonsoft.Json.Linq;
    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Interfaces;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00", IsNullable=false)]
    public class eSocial : Evento, IValidador
    {
        public eSocialEvtTabAmbiente evtTabAmbiente { get; set; }

        /// <summary>
        /// Placed in the XML-DSig namespace instead of the event namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature { get; set; }

        #region Construtores
        /// <summary>
        /// nameof gives the literal "evtTabAmbiente", which keeps the event name in step with the
        /// property name; no payload is created here.
        /// </summary>
        public eSocial() : base(nameof(evtTabAmbiente), "S1060", 1) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base(nameof(evtTabAmbiente), "S1060", 1, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            // Without an Id, evtTabAmbiente, ValorPorChave and ValoresChave are left unset.
            if (Id == null)
                return;

            evtTabAmbiente = new eSocialEvtTabAmbiente();
            evtTabAmbiente.Id = Id;

            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            // Every key value is wrapped in single quotes after a leading comma; for values A, B,
            // C, D the result is ", 'A', 'B', 'C', 'D'". All four come from metadados, not from
            // infoambiente.
            ValoresChave = ", '" + ValorPorChave["iniciovalidade"] + "', '" + ValorPorChave["codigoambiente"] + "', '" + ValorPorChave["empresa"] + "', '" + ValorPorChave["departamento"] + "'";
        }
        #endregion

        #region Preenchimento
        public override void Preencher(JObject inNotificacao)
        {
            // The block is skipped when ideevento is missing, blank or not an object, which leaves
            // ideEvento null.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject tagIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

                evtTabAmbiente.ideEvento = new T_ideEvento_evtTab();
                if (!TratamentoJson.TagNulaOuBranca(tagIdeEvento, "tpamb"))
                    evtTabAmbiente.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(tagIdeEvento, "tpamb");

                // Emitter process and version are always taken from Parametro, not from the JSON.
                evtTabAmbiente.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtTabAmbiente.ideEvento.verProc = Parametro.Versao.ToString();
            }

            // If ideempregador is missing or not an object, the block is skipped and filling
            // carries on with infoambiente.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject tagEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                evtTabAmbiente.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(tagEmpregador, "tpinsc"))
                    evtTabAmbiente.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(tagEmpregador, "tpinsc");

                if (!TratamentoJson.TagNulaOuBranca(tagEmpregador, "nrinsc"))
                    evtTabAmbiente.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(tagEmpregador, "nrinsc");
                else
                    return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoambiente") && inNotificacao["infoambiente"].Type == JTokenType.Object)
            {
                JObject tagInfoAmbiente = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoambiente");

                evtTabAmbiente.infoAmbiente = new eSocialEvtTabAmbienteInfoAmbiente();
                // If infoambiente exists but has no operacao object, infoAmbiente is created with
                // Item left null.
                if (!TratamentoJson.TagNulaOuBranca(tagInfoAmbiente, "operacao") && tagInfoAmbiente["operacao"].Type == JTokenType.Object)
                {
                    JObject tagOperacao = TratamentoJson.BuscarTag<JObject>(tagInfoAmbiente, "operacao");

                    // The operation type is read from metadados, not from infoambiente; a value
                    // that matches none of the three cases leaves Item null.
                    switch (TratamentoJson.BuscarTagSbyte(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "operacao"))
                    {
                        case (sbyte)Enumeraveis.TipoOperacao.Inclusao:
                            eSocialEvtTabAmbienteInfoAmbienteInclusao inclusao = new eSocialEvtTabAmbienteInfoAmbienteInclusao();
                            inclusao.ideAmbiente = PreencherIdeAmbiente(tagOperacao);
                            inclusao.dadosAmbiente = PreencherDadosAmbiente(tagOperacao);
                            // Item is one field that holds any of the three operation types; the
                            // concrete type assigned decides which element is written.
                            evtTabAmbiente.infoAmbiente.Item = inclusao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Alteracao:
                            eSocialEvtTabAmbienteInfoAmbienteAlteracao alteracao = new eSocialEvtTabAmbienteInfoAmbienteAlteracao();
                            alteracao.ideAmbiente = PreencherIdeAmbiente(tagOperacao);
                            alteracao.dadosAmbiente = PreencherDadosAmbiente(tagOperacao);

                            // Only a change carries novaValidade, and only when the notification
                            // has it as an object.
                            if (!TratamentoJson.TagNulaOuBranca(tagOperacao, "novavalidade") && tagOperacao["novavalidade"].Type == JTokenType.Object)
                            {
                                JObject tagNovaValidade = TratamentoJson.BuscarTag<JObject>(tagOperacao, "novavalidade");
                                alteracao.novaValidade = new T_novaValidade();

                                if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "inivalid"))
                                    alteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "inivalid");

                                if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "fimvalid"))
                                    alteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "fimvalid");
                            }

                            evtTabAmbiente.infoAmbiente.Item = alteracao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Exclusao:
                            // An exclusion carries only ideAmbiente; dadosAmbiente in the JSON is
                            // ignored here.
                            eSocialEvtTabAmbienteInfoAmbienteExclusao exclusao = new eSocialEvtTabAmbienteInfoAmbienteExclusao();
                            exclusao.ideAmbiente = PreencherIdeAmbiente(tagOperacao);
                            evtTabAmbiente.infoAmbiente.Item = exclusao;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when ideambiente is missing, blank or not an object; otherwise only the
        /// tags present are copied, and the rest stay null.
        /// </summary>
        private T_ideAmbiente PreencherIdeAmbiente(JObject inTagOperacao)
        {
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideambiente") || inTagOperacao["ideambiente"].Type != JTokenType.Object)
                return null;

            JObject tagIdeAmbiente = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideambiente");
            T_ideAmbiente ideAmbiente = new T_ideAmbiente();

            if (!TratamentoJson.TagNulaOuBranca(tagIdeAmbiente, "codamb"))
                ideAmbiente.codAmb = TratamentoJson.BuscarTag<string>(tagIdeAmbiente, "codamb");

            if (!TratamentoJson.TagNulaOuBranca(tagIdeAmbiente, "inivalid"))
                ideAmbiente.iniValid = TratamentoJson.BuscarTag<string>(tagIdeAmbiente, "inivalid");

            if (!TratamentoJson.TagNulaOuBranca(tagIdeAmbiente, "fimvalid"))
                ideAmbiente.fimValid = TratamentoJson.BuscarTag<string>(tagIdeAmbiente, "fimvalid");

            return ideAmbiente;
        }

        /// <summary>
        /// Returns null when dadosambiente is missing, blank or not an object; otherwise each tag
        /// present is copied, with localamb and tpinsc read as sbyte.
        /// </summary>
        private T_dadosAmbiente PreencherDadosAmbiente(JObject inTagOperacao)
        {
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "dadosambiente") || inTagOperacao["dadosambiente"].Type != JTokenType.Object)
                return null;

            JObject tagDadosAmbiente = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "dadosambiente");
            T_dadosAmbiente dadosAmbiente = new T_dadosAmbiente();

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "nmamb"))
                dadosAmbiente.nmAmb = TratamentoJson.BuscarTag<string>(tagDadosAmbiente, "nmamb");

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "dscamb"))
                dadosAmbiente.dscAmb = TratamentoJson.BuscarTag<string>(tagDadosAmbiente, "dscamb");

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "localamb"))
                dadosAmbiente.localAmb = TratamentoJson.BuscarTagSbyte(tagDadosAmbiente, "localamb");

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "tpinsc"))
            {
                dadosAmbiente.tpInsc = TratamentoJson.BuscarTagSbyte(tagDadosAmbiente, "tpinsc");
                // Without tpInscSpecified set, XmlSerializer would leave tpInsc out of the XML
                // even though it has a value.
                dadosAmbiente.tpInscSpecified = true;
            }

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "nrinsc"))
                dadosAmbiente.nrInsc = TratamentoJson.BuscarTag<string>(tagDadosAmbiente, "nrinsc");

            if (!TratamentoJson.TagNulaOuBranca(tagDadosAmbiente, "codlotacao"))
                dadosAmbiente.codLotacao = TratamentoJson.BuscarTag<string>(tagDadosAmbiente, "codlotacao");

            return dadosAmbiente;
        }

        /// <summary>
        /// Changes each Ocorrencia in place, filling in a user-facing label and menu path for each
        /// known schema field name; names not listed keep their original values.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "codAmb":
                        ocorrencia.CampoInvalidoIxsatro = "Código do ambiente";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                    case "nmAmb":
                        ocorrencia.CampoInvalidoIxsatro = "Nome do ambiente";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                    case "dscAmb":
                        ocorrencia.CampoInvalidoIxsatro = "Descrição do ambiente";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                    case "localAmb":
                        ocorrencia.CampoInvalidoIxsatro = "Local do ambiente";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                    case "tpInsc":
                    case "nrInsc":
                        // tpInsc and nrInsc also appear under ideEmpregador, so they are relabeled
                        // only when their direct parent is dadosAmbiente; employer-level errors
                        // stay unchanged.
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dadosAmbiente")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J.";
                        }
                        break;
                    case "codLotacao":
                        ocorrencia.CampoInvalidoIxsatro = "Código";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                }
            }
        }
        #endregion

        #region Sobrescrita
        /// <summary>
        /// Loads the event's XML file and collects every schema error or warning through the
        /// handler instead of throwing, so an empty list means the file passed.
        /// </summary>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument documentoEvento = XDocument.Load(inDiretorioEvento.FullName);

            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            documentoEvento.Validate(BuscaEsquema.BuscarEsquema(nameof(evtTabAmbiente)), (o, e) =>
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);

                // In the initial-load screen each error also gets the event code and the
                // environment and department keys, read from the ValorPorChave cached by the JSON
                // constructor.
                if (Parametro.TelaCargaInicial == TelaCargaInicial.CargaInicial)
                {
                    ocorrencia.CodigoEvento = "S-1060";
                    ocorrencia.DescricaoChaveEvento = "Código Ambiente";
                    ocorrencia.ValorChaveEvento = ValorPorChave["codigoambiente"];
                    ocorrencia.DescricaoChaveComplementarEvento = "Departamento";
                    ocorrencia.ValorChaveComplementarEvento = ValorPorChave["departamento"];
                }

                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        /// <summary>
        /// All four keys come from the metadados object; the constructor stores them in
        /// ValorPorChave and builds ValoresChave from them.
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados");

            return new Dictionary<string, string>()
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(metadados, "iniciovalidade") },
                { "codigoambiente", TratamentoJson.BuscarTag<string>(metadados, "codigoambiente") },
                { "empresa", TratamentoJson.BuscarTag<string>(metadados, "empresa") },
                { "departamento", TratamentoJson.BuscarTag<string>(metadados, "departamento") }
            };
        }
        #endregion
    }
}
