using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using eSocial.Model.Conversores;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;

namespace eSocial.Model.Eventos.Classes.evtPgtos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00", IsNullable=false)]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtPgtos evtPgtosField;

        private SignatureType signatureField;

        public eSocialEvtPgtos evtPgtos
        {
            get => this.evtPgtosField;
            set => this.evtPgtosField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get => this.signatureField;
            set => this.signatureField = value;
        }

        public eSocial() : base("evtPgtos", "S1210", 3)
        {

        }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao,
            StatusEvento inStatus, int inDigitoId=0) : base("evtPgtos", "S1210", 3,
            TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
            TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
            inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            var identificadores = Id;

            if (identificadores == null)
                return;

            this.evtPgtos = new eSocialEvtPgtos();
            this.evtPgtos.Id = Id;

            this.Preencher(inNotificacao);

            this.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);

            this.ValoresChave = ", '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")) +
                                "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")) +
                                "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "idebenef"), "cpfbenef")) +
                                "', " + TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "indapuracao").ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                ", '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "perapur")) +
                                "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")) + "'";
        }

        private static string EscaparAspas(string inValor)
        {
            return inValor?.Replace("'", "''");
        }

        public override void Preencher(JObject inNotificacao)
        {

            #region ide Evento
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var jIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

                this.evtPgtos.ideEvento = new T_ideEvento_folha_mensal();

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "indretif"))
                    this.evtPgtos.ideEvento.indRetif =
                        TratamentoJson.BuscarTagSbyte(jIdeEvento, "indretif");

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "nrrecibo"))
                    this.evtPgtos.ideEvento.nrRecibo =
                        TratamentoJson.BuscarTag<string>(jIdeEvento, "nrrecibo");

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "perapur"))
                    this.evtPgtos.ideEvento.perApur =
                        TratamentoJson.BuscarTag<string>(jIdeEvento, "perapur");

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "indguia"))
                {
                    this.evtPgtos.ideEvento.indGuia =
                        TratamentoJson.BuscarTagSbyte(jIdeEvento, "indguia");
                    this.evtPgtos.ideEvento.indGuiaSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "tpamb"))
                    this.evtPgtos.ideEvento.tpAmb =
                        TratamentoJson.BuscarTagSbyte(jIdeEvento, "tpamb");

                this.evtPgtos.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;

                this.evtPgtos.ideEvento.verProc = Parametro.Versao.ToString();
            }
            #endregion

            #region ide Empregador
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var jIdeEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                this.evtPgtos.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(jIdeEmpregador, "tpinsc"))
                    this.evtPgtos.ideEmpregador.tpInsc =
                        TratamentoJson.BuscarTagSbyte(jIdeEmpregador, "tpinsc");

                if (!TratamentoJson.TagNulaOuBranca(jIdeEmpregador, "nrinsc"))
                    this.evtPgtos.ideEmpregador.nrInsc =
                        TratamentoJson.BuscarTag<string>(jIdeEmpregador, "nrinsc");
                else
                    return;
            }
            #endregion

            #region ide Benef
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idebenef") && inNotificacao["idebenef"].Type == JTokenType.Object)
            {
                var jIdeBenif = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idebenef");

                this.evtPgtos.ideBenef = new eSocialEvtPgtosIdeBenef();

                if (!TratamentoJson.TagNulaOuBranca(jIdeBenif, "cpfbenef"))
                    this.evtPgtos.ideBenef.cpfBenef =
                        TratamentoJson.BuscarTag<string>(jIdeBenif, "cpfbenef");


                #region infoPgto
                if (!TratamentoJson.TagNulaOuBranca(jIdeBenif, "infopgto") && jIdeBenif["infopgto"].Type == JTokenType.Array)
                {
                    var jInfoPgtos = TratamentoJson.BuscarTag<JArray>(jIdeBenif, "infopgto");

                    this.evtPgtos.ideBenef.infoPgto =
                        new eSocialEvtPgtosIdeBenefInfoPgto[jInfoPgtos.Count];

                    for (var i = 0; i < jInfoPgtos.Count; i++)
                    {
                        this.evtPgtos.ideBenef.infoPgto[i] = new eSocialEvtPgtosIdeBenefInfoPgto();

                        var infoPgto = this.evtPgtos.ideBenef.infoPgto[i];

                        var jInfoPgto = jInfoPgtos[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "dtpgto"))
                            infoPgto.dtPgto =
                                TratamentoJson.BuscarTagDateTime(jInfoPgto, "dtpgto");

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "tppgto"))
                            infoPgto.tpPgto =
                                TratamentoJson.BuscarTagSbyte(jInfoPgto, "tppgto");

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "perref"))
                            infoPgto.perRef =
                                TratamentoJson.BuscarTag<string>(jInfoPgto, "perref");

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "idedmdev"))
                            infoPgto.ideDmDev =
                                TratamentoJson.BuscarTag<string>(jInfoPgto, "idedmdev");

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "vrliq"))
                            infoPgto.vrLiq =
                                TratamentoJson.BuscarTagDecimal(jInfoPgto, "vrliq",0m);

                        #region infoPgtoExt
                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "paisresidext"))
                            infoPgto.paisResidExt =
                                TratamentoJson.BuscarTag<string>(jInfoPgto, "paisresidext");

                        if (!TratamentoJson.TagNulaOuBranca(jInfoPgto, "infopgtoext") && jInfoPgto["infopgtoext"].Type == JTokenType.Object)
                        {
                            var jInfoPgtoExt = TratamentoJson.BuscarTag<JObject>(jInfoPgto, "infopgtoext");

                            infoPgto.infoPgtoExt =
                                new eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExt();

                            if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoExt, "indnif"))
                                infoPgto.infoPgtoExt.indNIF =
                                    TratamentoJson.BuscarTagSbyte(jInfoPgtoExt, "indnif");

                            if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoExt, "nifbenef"))
                                infoPgto.infoPgtoExt.nifBenef =
                                    TratamentoJson.BuscarTag<string>(jInfoPgtoExt, "nifbenef");

                            if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoExt, "frmtribut"))
                                infoPgto.infoPgtoExt.frmTribut =
                                    TratamentoJson.BuscarTag<string>(jInfoPgtoExt, "frmtribut");

                            #region infoPgtoEndExt
                            if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoExt, "endext") && jInfoPgtoExt["endext"].Type == JTokenType.Object)
                            {
                                var jInfoPgtoEndExt =
                                    TratamentoJson.BuscarTag<JObject>(jInfoPgtoExt, "endext");

                                infoPgto.infoPgtoExt.endExt = new eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExtEndExt();

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "enddsclograd"))
                                    infoPgto.infoPgtoExt.endExt.endDscLograd =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "enddsclograd");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endnrlograd"))
                                    infoPgto.infoPgtoExt.endExt.endNrLograd =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endnrlograd");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endcomplem"))
                                    infoPgto.infoPgtoExt.endExt.endComplem =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endcomplem");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endbairro"))
                                    infoPgto.infoPgtoExt.endExt.endBairro =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endbairro");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endcidade"))
                                    infoPgto.infoPgtoExt.endExt.endCidade =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endcidade");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endestado"))
                                    infoPgto.infoPgtoExt.endExt.endEstado =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endestado");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "endcodpostal"))
                                    infoPgto.infoPgtoExt.endExt.endCodPostal =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "endcodpostal");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoPgtoEndExt, "telef"))
                                    infoPgto.infoPgtoExt.endExt.telef =
                                        TratamentoJson.BuscarTag<string>(jInfoPgtoEndExt, "telef");
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion


                #region infoIRComplem
                if (!TratamentoJson.TagNulaOuBranca(jIdeBenif, "infoircomplem") && jIdeBenif["infoircomplem"].Type == JTokenType.Array)
                {
                    var jInformacoes = TratamentoJson.BuscarTag<JArray>(jIdeBenif, "infoircomplem");

                    this.evtPgtos.ideBenef.infoIRComplem =
                        new eSocialEvtPgtosIdeBenefInfoIRComplem[jInformacoes.Count];

                    for (var i = 0; i < jInformacoes.Count; i++)
                    {
                        this.evtPgtos.ideBenef.infoIRComplem[i] = new eSocialEvtPgtosIdeBenefInfoIRComplem();

                        var infoIRComplem = this.evtPgtos.ideBenef.infoIRComplem[i];

                        var jInfoIRComplem = jInformacoes[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "dtlaudo"))
                        {
                            infoIRComplem.dtLaudo =
                                TratamentoJson.BuscarTagDateTime(jInfoIRComplem, "dtlaudo");
                            infoIRComplem.dtLaudoSpecified = true;
                        }


                        #region perAnt
                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "perant") && jInfoIRComplem["perant"].Type == JTokenType.Object)
                        {
                            var jPerAnt = TratamentoJson.BuscarTag<JObject>(jInfoIRComplem, "perant");

                            infoIRComplem.perAnt = new eSocialEvtPgtosIdeBenefInfoIRComplemPerAnt();

                            if (!TratamentoJson.TagNulaOuBranca(jPerAnt, "perrefajuste"))
                                infoIRComplem.perAnt.perRefAjuste =
                                    TratamentoJson.BuscarTag<string>(jPerAnt, "perrefajuste");

                            if (!TratamentoJson.TagNulaOuBranca(jPerAnt, "nrrec1210orig"))
                                infoIRComplem.perAnt.nrRec1210Orig =
                                    TratamentoJson.BuscarTag<string>(jPerAnt, "nrrec1210orig");
                        }
                        #endregion


                        #region infoDep
                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "infodep") && jInfoIRComplem["infodep"].Type == JTokenType.Array)
                        {
                            var jInfoDeps = TratamentoJson.BuscarTag<JArray>(jInfoIRComplem, "infodep");

                            infoIRComplem.infoDep =
                                new eSocialEvtPgtosIdeBenefInfoIRComplemInfoDep[jInfoDeps.Count];

                            for (var j = 0; j < jInfoDeps.Count; j++)
                            {
                                infoIRComplem.infoDep[j] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoDep();

                                var infoDep = infoIRComplem.infoDep[j];

                                var jInfoDep = jInfoDeps[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "cpfdep"))
                                    infoDep.cpfDep =
                                        TratamentoJson.BuscarTag<string>(jInfoDep, "cpfdep");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "dtnascto"))
                                {
                                    infoDep.dtNascto =
                                        TratamentoJson.BuscarTagDateTime(jInfoDep, "dtnascto");
                                    infoDep.dtNasctoSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "nome"))
                                    infoDep.nome =
                                        TratamentoJson.BuscarTag<string>(jInfoDep, "nome");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "depirrf"))
                                {
                                    infoDep.depIRRF = ConversorEnumGenerico.ToEnum<TS_depIRRF_IR>(
                                        TratamentoJson.BuscarTag<string>(jInfoDep, "depirrf"));
                                    infoDep.depIRRFSpecified = true;
                                }
                                    
                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "tpdep"))
                                    infoDep.tpDep =
                                        TratamentoJson.BuscarTag<string>(jInfoDep, "tpdep");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoDep, "descrdep"))
                                    infoDep.descrDep =
                                        TratamentoJson.BuscarTag<string>(jInfoDep, "descrdep");
                            }
                        }
                        #endregion

                        #region infoIRCR
                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "infoircr") && jInfoIRComplem["infoircr"].Type == JTokenType.Array)
                        {
                            var jInfoIrCr = TratamentoJson.BuscarTag<JArray>(jInfoIRComplem, "infoircr");

                            infoIRComplem.infoIRCR =
                                new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCR[jInfoIrCr.Count];

                            for (var j = 0; j < jInfoIrCr.Count; j++)
                            {
                                infoIRComplem.infoIRCR[j] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCR();

                                var iIrCr = infoIRComplem.infoIRCR[j];

                                var jIrCr = jInfoIrCr[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(jIrCr, "tpcr"))
                                    iIrCr.tpCR =
                                        ConversorEnumGenerico.ToEnumItem<TS_CR_IR>(TratamentoJson.BuscarTag<string>(jIrCr, "tpcr"));

                                #region dedDepen
                                if (!TratamentoJson.TagNulaOuBranca(jIrCr, "deddepen") && jIrCr["deddepen"].Type == JTokenType.Array)
                                {
                                    var jDedDepens = TratamentoJson.BuscarTag<JArray>(jIrCr, "deddepen");

                                    iIrCr.dedDepen =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRDedDepen[jDedDepens.Count];

                                    for (var k = 0; k < jDedDepens.Count; k++)
                                    {
                                        iIrCr.dedDepen[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRDedDepen();

                                        var iDedDepen = iIrCr.dedDepen[k];

                                        var jDedDepen = jDedDepens[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jDedDepen, "tprend"))
                                            iDedDepen.tpRend =
                                                TratamentoJson.BuscarTagSbyte(jDedDepen, "tprend");

                                        if (!TratamentoJson.TagNulaOuBranca(jDedDepen, "cpfdep"))
                                            iDedDepen.cpfDep =
                                                TratamentoJson.BuscarTag<string>(jDedDepen, "cpfdep");

                                        if (!TratamentoJson.TagNulaOuBranca(jDedDepen, "vlrdeddep"))
                                            iDedDepen.vlrDedDep =
                                                TratamentoJson.BuscarTagDecimal(jDedDepen, "vlrdeddep", 0.01m);
                                    }
                                }
                                #endregion

                                #region penAlim
                                if (!TratamentoJson.TagNulaOuBranca(jIrCr, "penalim") && jIrCr["penalim"].Type == JTokenType.Array)
                                {
                                    var jPenAlims = TratamentoJson.BuscarTag<JArray>(jIrCr, "penalim");

                                    iIrCr.penAlim =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPenAlim[jPenAlims.Count];

                                    for (var k = 0; k < jPenAlims.Count; k++)
                                    {
                                        iIrCr.penAlim[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPenAlim();

                                        var iPenAlim = iIrCr.penAlim[k];

                                        var jPenAlim = jPenAlims[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jPenAlim, "tprend"))
                                            iPenAlim.tpRend =
                                                TratamentoJson.BuscarTagSbyte(jPenAlim, "tprend");

                                        if (!TratamentoJson.TagNulaOuBranca(jPenAlim, "cpfdep"))
                                            iPenAlim.cpfDep =
                                                TratamentoJson.BuscarTag<string>(jPenAlim, "cpfdep");

                                        if (!TratamentoJson.TagNulaOuBranca(jPenAlim, "vlrdedpenalim"))
                                            iPenAlim.vlrDedPenAlim =
                                                TratamentoJson.BuscarTagDecimal(jPenAlim, "vlrdedpenalim", 0.01m);
                                    }
                                }
                                #endregion

                                #region previdCompl
                                if (!TratamentoJson.TagNulaOuBranca(jIrCr, "previdcompl") && jIrCr["previdcompl"].Type == JTokenType.Array)
                                {
                                    var jPrevidCompls = TratamentoJson.BuscarTag<JArray>(jIrCr, "previdcompl");

                                    iIrCr.previdCompl =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPrevidCompl[jPrevidCompls.Count];

                                    for (var k = 0; k < jPrevidCompls.Count; k++)
                                    {
                                        iIrCr.previdCompl[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPrevidCompl();

                                        var iPrevidCompl = iIrCr.previdCompl[k];

                                        var jPrevidCompl = jPrevidCompls[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "tpprev"))
                                            iPrevidCompl.tpPrev =
                                                TratamentoJson.BuscarTagSbyte(jPrevidCompl, "tpprev");

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "cnpjentidpc"))
                                            iPrevidCompl.cnpjEntidPC =
                                                TratamentoJson.BuscarTag<string>(jPrevidCompl, "cnpjentidpc");

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "vlrdedpc"))
                                        {
                                            iPrevidCompl.vlrDedPC =
                                                TratamentoJson.BuscarTagDecimal(jPrevidCompl, "vlrdedpc", 0.01m);
                                            iPrevidCompl.vlrDedPCSpecified = true;
                                        }

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "vlrdedpc13"))
                                        {
                                            iPrevidCompl.vlrDedPC13 =
                                                TratamentoJson.BuscarTagDecimal(jPrevidCompl, "vlrdedpc13", 0.01m);
                                            iPrevidCompl.vlrDedPC13Specified = true;
                                        }

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "vlrpatrocfunp"))
                                        {
                                            iPrevidCompl.vlrPatrocFunp =
                                                TratamentoJson.BuscarTagDecimal(jPrevidCompl, "vlrpatrocfunp", 0.01m);
                                            iPrevidCompl.vlrPatrocFunpSpecified = true;
                                        }

                                        if (!TratamentoJson.TagNulaOuBranca(jPrevidCompl, "vlrpatrocfunp13"))
                                        {
                                            iPrevidCompl.vlrPatrocFunp13 =
                                                TratamentoJson.BuscarTagDecimal(jPrevidCompl, "vlrpatrocfunp13", 0.01m);
                                            iPrevidCompl.vlrPatrocFunp13Specified = true;
                                        }
                                    }
                                }
                                #endregion

                                #region infoProcRet
                                if (!TratamentoJson.TagNulaOuBranca(jIrCr, "infoprocret") && jIrCr["infoprocret"].Type == JTokenType.Array)
                                {
                                    var jProcRets = TratamentoJson.BuscarTag<JArray>(jIrCr, "infoprocret");

                                    iIrCr.infoProcRet =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRet[jProcRets.Count];

                                    for (var k = 0; k < jProcRets.Count; k++)
                                    {
                                        iIrCr.infoProcRet[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRet();

                                        var iProcRet = iIrCr.infoProcRet[k];

                                        var jProcRet = jProcRets[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jProcRet, "tpprocret"))
                                            iProcRet.tpProcRet =
                                                TratamentoJson.BuscarTagSbyte(jProcRet, "tpprocret");

                                        if (!TratamentoJson.TagNulaOuBranca(jProcRet, "nrprocret"))
                                            iProcRet.nrProcRet =
                                                TratamentoJson.BuscarTag<string>(jProcRet, "nrprocret");

                                        if (!TratamentoJson.TagNulaOuBranca(jProcRet, "codsusp"))
                                            iProcRet.codSusp =
                                                TratamentoJson.BuscarTag<string>(jProcRet, "codsusp");

                                        #region infoValores
                                        if (!TratamentoJson.TagNulaOuBranca(jProcRet, "infovalores") && jProcRet["infovalores"].Type == JTokenType.Array)
                                        {
                                            var jInfoValores = TratamentoJson.BuscarTag<JArray>(jProcRet, "infovalores");

                                            iProcRet.infoValores =
                                                new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValores[jInfoValores.Count];

                                            for (var l = 0; l < jInfoValores.Count; l++)
                                            {
                                                iProcRet.infoValores[l] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValores();

                                                var iInfoValore = iProcRet.infoValores[l];

                                                var jInfoValore = jInfoValores[l].Value<JObject>();

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "indapuracao"))
                                                    iInfoValore.indApuracao =
                                                        TratamentoJson.BuscarTagSbyte(jInfoValore, "indapuracao");

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "vlrnretido"))
                                                {
                                                    iInfoValore.vlrNRetido =
                                                        TratamentoJson.BuscarTagDecimal(jInfoValore, "vlrnretido", 0.01m);
                                                    iInfoValore.vlrNRetidoSpecified = true;
                                                }

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "vlrdepjud"))
                                                {
                                                    iInfoValore.vlrDepJud =
                                                        TratamentoJson.BuscarTagDecimal(jInfoValore, "vlrdepjud", 0.01m);
                                                    iInfoValore.vlrDepJudSpecified = true;
                                                }

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "vlrcmpanocal"))
                                                {
                                                    iInfoValore.vlrCmpAnoCal =
                                                        TratamentoJson.BuscarTagDecimal(jInfoValore, "vlrcmpanocal", 0.01m);
                                                    iInfoValore.vlrCmpAnoCalSpecified = true;
                                                }

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "vlrcmpanoant"))
                                                {
                                                    iInfoValore.vlrCmpAnoAnt =
                                                        TratamentoJson.BuscarTagDecimal(jInfoValore, "vlrcmpanoant", 0.01m);
                                                    iInfoValore.vlrCmpAnoAntSpecified = true;
                                                }

                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "vlrrendsusp"))
                                                {
                                                    iInfoValore.vlrRendSusp =
                                                        TratamentoJson.BuscarTagDecimal(jInfoValore, "vlrrendsusp", 0.01m);
                                                    iInfoValore.vlrRendSuspSpecified = true;
                                                }

                                                #region dedSusp
                                                if (!TratamentoJson.TagNulaOuBranca(jInfoValore, "dedsusp") && jInfoValore["dedsusp"].Type == JTokenType.Array)
                                                {
                                                    var jDedSuspens = TratamentoJson.BuscarTag<JArray>(jInfoValore, "dedsusp");

                                                    iInfoValore.dedSusp =
                                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSusp[jDedSuspens.Count];

                                                    for (var m = 0; m < jDedSuspens.Count; m++)
                                                    {
                                                        iInfoValore.dedSusp[m] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSusp();

                                                        var iDedSuspen = iInfoValore.dedSusp[m];

                                                        var jDedSuspen = jDedSuspens[m].Value<JObject>();

                                                        if (!TratamentoJson.TagNulaOuBranca(jDedSuspen, "indtpdeducao"))
                                                            iDedSuspen.indTpDeducao =
                                                                TratamentoJson.BuscarTagSbyte(jDedSuspen, "indtpdeducao");

                                                        if (!TratamentoJson.TagNulaOuBranca(jDedSuspen, "vlrdedsusp"))
                                                        {
                                                            iDedSuspen.vlrDedSusp =
                                                                TratamentoJson.BuscarTagDecimal(jDedSuspen, "vlrdedsusp", 0.01m);
                                                            iDedSuspen.vlrDedSuspSpecified = true;
                                                        }

                                                        if (!TratamentoJson.TagNulaOuBranca(jDedSuspen, "cnpjentidpc"))
                                                            iDedSuspen.cnpjEntidPC =
                                                                TratamentoJson.BuscarTag<string>(jDedSuspen, "cnpjentidpc");

                                                        if (!TratamentoJson.TagNulaOuBranca(jDedSuspen, "vlrpatrocfunp"))
                                                        {
                                                            iDedSuspen.vlrPatrocFunp =
                                                                TratamentoJson.BuscarTagDecimal(jDedSuspen, "vlrpatrocfunp", 0.01m);
                                                            iDedSuspen.vlrPatrocFunpSpecified = true;
                                                        }

                                                        #region benefPens
                                                        if (!TratamentoJson.TagNulaOuBranca(jDedSuspen, "benefpen") && jDedSuspen["benefpen"].Type == JTokenType.Array)
                                                        {
                                                            var jBenefPens = TratamentoJson.BuscarTag<JArray>(jDedSuspen, "benefpen");

                                                            iDedSuspen.benefPen =
                                                                new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSuspBenefPen[jBenefPens.Count];

                                                            for (var n = 0; n < jBenefPens.Count; n++)
                                                            {
                                                                iDedSuspen.benefPen[n] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSuspBenefPen();

                                                                var iBenefPen = iDedSuspen.benefPen[n];

                                                                var jBenefPen = jBenefPens[n].Value<JObject>();

                                                                if (!TratamentoJson.TagNulaOuBranca(jBenefPen, "cpfdep"))
                                                                    iBenefPen.cpfDep =
                                                                        TratamentoJson.BuscarTag<string>(jBenefPen, "cpfdep");

                                                                if (!TratamentoJson.TagNulaOuBranca(jBenefPen, "vlrdepensusp"))
                                                                    iBenefPen.vlrDepenSusp =
                                                                        TratamentoJson.BuscarTagDecimal(jBenefPen, "vlrdepensusp", 0.01m);
                                                            }
                                                        }
                                                        #endregion
                                                    }
                                                }
                                                #endregion
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion

                        #region planSaude
                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "plansaude") && jInfoIRComplem["plansaude"].Type == JTokenType.Array)
                        {
                            var jInfoPlanSaude = TratamentoJson.BuscarTag<JArray>(jInfoIRComplem, "plansaude");

                            infoIRComplem.planSaude =
                                new eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaude[jInfoPlanSaude.Count];


                            for (var j = 0; j < jInfoPlanSaude.Count; j++)
                            {
                                infoIRComplem.planSaude[j] = new eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaude();

                                var planSaude = infoIRComplem.planSaude[j];

                                var jPlanSaude = jInfoPlanSaude[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(jPlanSaude, "cnpjoper"))
                                    planSaude.cnpjOper =
                                        TratamentoJson.BuscarTag<string>(jPlanSaude, "cnpjoper");

                                if (!TratamentoJson.TagNulaOuBranca(jPlanSaude, "regans"))
                                    planSaude.regANS =
                                        TratamentoJson.BuscarTag<string>(jPlanSaude, "regans");

                                if (!TratamentoJson.TagNulaOuBranca(jPlanSaude, "vlrsaudetit"))
                                    planSaude.vlrSaudeTit =
                                        TratamentoJson.BuscarTagDecimal(jPlanSaude, "vlrsaudetit", 0.01m);

                                #region infoDepSau
                                if (!TratamentoJson.TagNulaOuBranca(jPlanSaude, "infodepsau") && jPlanSaude["infodepsau"].Type == JTokenType.Array)
                                {
                                    var jInfoDepSaus = TratamentoJson.BuscarTag<JArray>(jPlanSaude, "infodepsau");

                                    planSaude.infoDepSau =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaudeInfoDepSau[jInfoDepSaus.Count];

                                    for (var k = 0; k < jInfoDepSaus.Count; k++)
                                    {
                                        planSaude.infoDepSau[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaudeInfoDepSau();

                                        var planSaudeInfoDepSau = planSaude.infoDepSau[k];

                                        var jInfoDepSau = jInfoDepSaus[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jInfoDepSau, "cpfdep"))
                                            planSaudeInfoDepSau.cpfDep =
                                                TratamentoJson.BuscarTag<string>(jInfoDepSau, "cpfdep");

                                        if (!TratamentoJson.TagNulaOuBranca(jInfoDepSau, "vlrsaudedep"))
                                            planSaudeInfoDepSau.vlrSaudeDep =
                                                TratamentoJson.BuscarTagDecimal(jInfoDepSau, "vlrsaudedep", 0.01m);
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion

                        #region infoReembMed
                        if (!TratamentoJson.TagNulaOuBranca(jInfoIRComplem, "inforeembmed") && jInfoIRComplem["inforeembmed"].Type == JTokenType.Array)
                        {
                            var jInfoReembMeds = TratamentoJson.BuscarTag<JArray>(jInfoIRComplem, "inforeembmed");

                            infoIRComplem.infoReembMed =
                                new eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMed[jInfoReembMeds.Count];

                            for (var j = 0; j < jInfoReembMeds.Count; j++)
                            {
                                infoIRComplem.infoReembMed[j] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMed();

                                var infoReembMed = infoIRComplem.infoReembMed[j];

                                var jInfoReembMed = jInfoReembMeds[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(jInfoReembMed, "indorgreemb"))
                                    infoReembMed.indOrgReemb =
                                        TratamentoJson.BuscarTagSbyte(jInfoReembMed, "indorgreemb");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoReembMed, "cnpjoper"))
                                    infoReembMed.cnpjOper =
                                        TratamentoJson.BuscarTag<string>(jInfoReembMed, "cnpjoper");

                                if (!TratamentoJson.TagNulaOuBranca(jInfoReembMed, "regans"))
                                    infoReembMed.regANS =
                                        TratamentoJson.BuscarTag<string>(jInfoReembMed, "regans");

                                #region detReembTit
                                if (!TratamentoJson.TagNulaOuBranca(jInfoReembMed, "detreembtit") && jInfoReembMed["detreembtit"].Type == JTokenType.Array)
                                {
                                    var jDetReembTits = TratamentoJson.BuscarTag<JArray>(jInfoReembMed, "detreembtit");

                                    infoReembMed.detReembTit = this.PreencherDetReemb(jDetReembTits);
                                }
                                #endregion

                                #region infoReembDep
                                if (!TratamentoJson.TagNulaOuBranca(jInfoReembMed, "inforeembdep") && jInfoReembMed["inforeembdep"].Type == JTokenType.Array)
                                {

                                    var jInfoReembDeps = TratamentoJson.BuscarTag<JArray>(jInfoReembMed, "inforeembdep");

                                    infoReembMed.infoReembDep =
                                        new eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMedInfoReembDep[jInfoReembDeps.Count];

                                    for (var k = 0; k < jInfoReembDeps.Count; k++)
                                    {
                                        infoReembMed.infoReembDep[k] = new eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMedInfoReembDep();

                                        var infoReembDep = infoReembMed.infoReembDep[k];

                                        var jInfoReembDep = jInfoReembDeps[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(jInfoReembDep, "cpfbenef"))
                                            infoReembDep.cpfBenef =
                                                TratamentoJson.BuscarTag<string>(jInfoReembDep, "cpfbenef");

                                        #region detReembDep
                                        if (!TratamentoJson.TagNulaOuBranca(jInfoReembDep, "detreembdep") && jInfoReembDep["detreembdep"].Type == JTokenType.Array)
                                        {

                                            var jDetReembDeps = TratamentoJson.BuscarTag<JArray>(jInfoReembDep, "detreembdep");

                                            infoReembDep.detReembDep = this.PreencherDetReemb(jDetReembDeps);
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion

                    }
                }
                #endregion
            }
            #endregion

        }

        private T_detReemb[] PreencherDetReemb(JArray inDetReemb)
        {

            var detReemb = new T_detReemb[inDetReemb.Count];

            for (var i=0; i < inDetReemb.Count; i++)
            {
                detReemb[i] = new T_detReemb();

                var detReembI = detReemb[i];

                var jDetReembI = inDetReemb[i].Value<JObject>();

                if (!TratamentoJson.TagNulaOuBranca(jDetReembI, "tpinsc"))
                    detReembI.tpInsc =
                        TratamentoJson.BuscarTagSbyte(jDetReembI, "tpinsc");

                if (!TratamentoJson.TagNulaOuBranca(jDetReembI, "nrinsc"))
                    detReembI.nrInsc =
                        TratamentoJson.BuscarTag<string>(jDetReembI, "nrinsc");

                if (!TratamentoJson.TagNulaOuBranca(jDetReembI, "vlrreemb"))
                {
                    detReembI.vlrReemb =
                        TratamentoJson.BuscarTagDecimal(jDetReembI, "vlrreemb", 0.01m);
                    detReembI.vlrReembSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(jDetReembI, "vlrreembant"))
                {
                    detReembI.vlrReembAnt =
                        TratamentoJson.BuscarTagDecimal(jDetReembI, "vlrreembant", 0.01m);
                    detReembI.vlrReembAntSpecified = true;
                }
            }

            return detReemb;
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfBenef":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideBenef")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoReembDep")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        }

                        break;
                    case "dtPgto":
                        ocorrencia.CampoInvalidoIxsatro = "Data de pagamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "tpPgto":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo do pagamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "perRef":
                        ocorrencia.CampoInvalidoIxsatro = "Período de Referência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "ideDmDev":
                        ocorrencia.CampoInvalidoIxsatro = "Identificador do demonstrativo de valores devidos ao trabalhador";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "vrLiq":
                        ocorrencia.CampoInvalidoIxsatro = "Valor líquido recebido";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "paisResidExt":
                        ocorrencia.CampoInvalidoIxsatro = "País Residência Fiscal no Exterior";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "indNIF":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo do Número de Identificação Fiscal - NIF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "nifBenef":
                        ocorrencia.CampoInvalidoIxsatro = "Número de Identificação Fiscal - NIF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "frmTribut":
                        ocorrencia.CampoInvalidoIxsatro = "Forma de Tributação para Rendimentos de Beneficiários no Exterior";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endDscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Logradouro";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endNrLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Número";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endComplem":
                        ocorrencia.CampoInvalidoIxsatro = "Complemento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endBairro":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endCidade":
                        ocorrencia.CampoInvalidoIxsatro = "Cidade";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endEstado":
                        ocorrencia.CampoInvalidoIxsatro = "Estado";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "endCodPostal":
                        ocorrencia.CampoInvalidoIxsatro = "Código Postal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "telef":
                        ocorrencia.CampoInvalidoIxsatro = "Telefone";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 2.";
                        break;
                    case "dtLaudo":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Laudo Moléstia";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Aba Página 1.";
                        break;
                    case "cpfDep":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoDep")
                        {

                            ocorrencia.CampoInvalidoIxsatro = "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = 
                                "Para Funcionário: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar." +
                                "\nPara RPA: Folha > Valores de INSS Recolhidos/Recolher > Valores a Recolher - RPA > Cadastro de Contribuintes > Consulta > Botão Alterar.";
                            
                            
                        }

                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedDepen")
                        {

                            ocorrencia.CampoInvalidoIxsatro = "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                                "Para Funcionário: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar." +
                                "\nPara RPA: Folha > Valores de INSS Recolhidos/Recolher > Valores a Recolher - RPA > Cadastro de Contribuintes > Consulta > Botão Alterar.";


                        }

                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "penAlim")
                        {

                            ocorrencia.CampoInvalidoIxsatro =  "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                                "Para Funcionário: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar." +
                                "\nPara Beneficiário de Pensão Adicional: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar > Botão Pensão > Botão Alterar.";

                            
                        }

                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "benefPen")
                        {
                            ocorrencia.CampoInvalidoIxsatro =  "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }

                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoDepSau")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Dependente";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                                "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Planos > Botão Alterar.";
                        }
                        break;
                    case "dtNascto":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "nome":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "tpDep":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "descrDep":
                        ocorrencia.CampoInvalidoIxsatro = "Descrição da Dependência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =
                            "Para Funcionário: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar." +
                            "\nPara RPA: Folha > Valores de INSS Recolhidos/Recolher > Valores a Recolher - RPA > Cadastro de Contribuintes > Consulta > Botão Alterar.";
                        break;
                    case "tpCR":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "tpRend":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedDepen")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "penAlim")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "vlrDedDep":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrDedPenAlim":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "tpPrev":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "cnpjEntidPC":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "previdCompl")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedSusp")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "vlrDedPC":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrPatrocFunp":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "previdCompl")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedSusp")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "tpProcRet":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "nrProcRet":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "codSusp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "indApuracao":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrNRetido":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrDepJud":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrCmpAnoCal":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrCmpAnoAnt":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrRendSusp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "indTpDeducao":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrDedSusp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrDepenSusp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "cnpjOper":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "planSaude")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoReembMed")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "regANS":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "planSaude")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoReembMed")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "vlrSaudeTit":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "vlrSaudeDep":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        break;
                    case "tpInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembTit")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembDep")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "nrInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembTit")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembDep")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "vlrReemb":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembTit")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembDep")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                    case "vlrReembAnt":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembTit")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "detReembDep")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro =  "";
                        }
                        break;
                }
            }
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>()
            {
                {
                    "empresa",
                    TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa"
                    )
                },
                {
                    "funcionario",
                    TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")
                },
                {
                    "cpf",
                    TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(inNotificacao, "idebenef"), "cpfbenef")
                },
                {
                    "indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(
                    inNotificacao, "metadados"), "indapuracao")
                },
                {
                    "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(
                    inNotificacao, "ideevento"), "perapur")
                },
                {
                    "nomefuncionario",
                    TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")
                }
            };
        }

        public List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            System.Xml.Linq.XDocument xmlDocumento = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);

            var ocorrencias = new List<Ocorrencia>();

            xmlDocumento.Validate(BuscaEsquema.BuscarEsquema("evtPgtos"),
                (sender, args) =>
                {
                    var ocorrencia = new Ocorrencia();
                    ocorrencia.IdentificarCampoInvalido(sender, args);
                    ocorrencias.Add(ocorrencia);
                });

            return ocorrencias;
        }
    }
}
