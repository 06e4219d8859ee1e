namespace eSocial.Model.Eventos.Classes.evtFechaEvPer
{
    using System.Xml.Schema;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eSocial : Evento, Interfaces.IValidador
    {
        private eSocialEvtFechaEvPer evtFechaEvPerField;
        private SignatureType signatureField;

        public eSocialEvtFechaEvPer evtFechaEvPer
        {
            get { return evtFechaEvPerField; }
            set { evtFechaEvPerField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get { return signatureField; }
            set { signatureField = value; }
        }

        public eSocial() : base("evtFechaEvPer", "S1299", 03) { }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtFechaEvPer", "S1299", 03, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null) { }
            else
            {
                evtFechaEvPer = new eSocialEvtFechaEvPer();
                evtFechaEvPer.Id = Id;

                Preencher(inNotificacao);

                this.ValorPorChave = BuscarValoresPorChave(inNotificacao);
                this.ValoresChave = ", "
                    + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "indapuracao")
                    + ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "perapur")
                    + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "compsemmovto") + "'";
            }
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type.Equals(Newtonsoft.Json.Linq.JTokenType.Object))
            {
                var ideEvento = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");

                evtFechaEvPer.ideEvento = new T_ideEvento_folha_sem_retificacao();
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indapuracao")) {
                    evtFechaEvPer.ideEvento.indApuracao = TratamentoJson.BuscarTagSbyte(ideEvento, "indapuracao");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "perapur")) {
                    evtFechaEvPer.ideEvento.perApur = TratamentoJson.BuscarTag<string>(ideEvento, "perapur");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indguia")) {
                    evtFechaEvPer.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(ideEvento, "indguia");
                    evtFechaEvPer.ideEvento.indGuiaSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb")) {
                    evtFechaEvPer.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }
                evtFechaEvPer.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtFechaEvPer.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type.Equals(Newtonsoft.Json.Linq.JTokenType.Object))
            {
                var ideEmpregador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");

                evtFechaEvPer.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                    evtFechaEvPer.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                if (TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                    return;
                evtFechaEvPer.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infofech") && inNotificacao["infofech"].Type.Equals(Newtonsoft.Json.Linq.JTokenType.Object))
            {
                var infoFech = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "infofech");

                evtFechaEvPer.infoFech = new eSocialEvtFechaEvPerInfoFech();
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "evtremun"))
                    evtFechaEvPer.infoFech.evtRemun = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "evtremun"));
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "evtpgtos"))
                    evtFechaEvPer.infoFech.evtPgtos = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "evtpgtos"));
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "evtcomprod"))
                    evtFechaEvPer.infoFech.evtComProd = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "evtcomprod"));
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "evtcontratavnp"))
                    evtFechaEvPer.infoFech.evtContratAvNP = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "evtcontratavnp"));
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "evtinfocomplper"))
                    evtFechaEvPer.infoFech.evtInfoComplPer = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "evtinfocomplper"));
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "indexcapur1250"))
                {
                    evtFechaEvPer.infoFech.indExcApur1250 = Conversores.ConversorEnumGenerico.ToEnum<eSocialEvtFechaEvPerInfoFechIndExcApur1250>(TratamentoJson.BuscarTag<string>(infoFech, "indexcapur1250"));
                    evtFechaEvPer.infoFech.indExcApur1250Specified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "transdctfweb"))
                {
                    evtFechaEvPer.infoFech.transDCTFWeb = Conversores.ConversorEnumGenerico.ToEnum<eSocialEvtFechaEvPerInfoFechTransDCTFWeb>(TratamentoJson.BuscarTag<string>(infoFech, "transdctfweb"));
                    evtFechaEvPer.infoFech.transDCTFWebSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(infoFech, "naovalid"))
                {
                    evtFechaEvPer.infoFech.naoValid = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(infoFech, "naovalid"));
                    evtFechaEvPer.infoFech.naoValidSpecified = true;
                }
            }
        }

        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "evtRemun":
                        ocorrencia.CampoInvalidoIxsatro = "Status de Controle dos eventos S-1200, S-1200 Anual, S-2299 e S-2399.";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta da Mensageria > Botão Consultar.";
                        break;
                    case "evtPgtos":
                        ocorrencia.CampoInvalidoIxsatro = "Status de Controle do evento S-1210.";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta da Mensageria > Botão Consultar.";
                        break;
                    case "evtComProd":
                        ocorrencia.CampoInvalidoIxsatro = "Status de Controle do evento S-1260.";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta da Mensageria > Botão Consultar.";
                        break;
                    case "evtContratAvNP":
                        ocorrencia.CampoInvalidoIxsatro = "Status de Controle do evento S-1270.";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta da Mensageria > Botão Consultar.";
                        break;
                    case "evtInfoComplPer":
                        ocorrencia.CampoInvalidoIxsatro = "Status de Controle do evento S-1280.";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta da Mensageria > Botão Consultar.";
                        break;
                    case "indExcApur1250":
                        ocorrencia.CampoInvalidoIxsatro = "Excluir os eventos S-1250 da DCTFWeb da competência selecionada";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                    case "transDCTFWeb":
                        ocorrencia.CampoInvalidoIxsatro = "DCTFWeb";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                }
            }
        }

        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var xml = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            xml.Validate(BuscaEsquema.BuscarEsquema("evtFechaEvPer"), (o, e) =>
            {
                var ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });
            return ocorrencias;
        }

        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new System.Collections.Generic.Dictionary<string, string>
            {
                { "indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "indapuracao") },
                { "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "perapur") },
                { "competenciasemmovimento", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "compsemmovto") }
            };
        }
    }
}
