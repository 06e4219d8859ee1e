using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using eSocial.Model.Conversores;
using System.Xml.Schema;
using System.Xml;
using System.Globalization;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;

namespace eSocial.Model.Eventos.Classes.evtRemun
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	public class eSocial : Evento, IValidador
    {
        private eSocialEvtRemun evtRemunField;
        private SignatureType signatureField;

        /// <remarks/>
        public eSocialEvtRemun evtRemun
        {
            get
            {
                return this.evtRemunField;
            }
            set
            {
                this.evtRemunField = value;
            }
        }
        /// <remarks/>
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
        public eSocial() : base("evtRemun", "S1200", 3)
        {
        }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) :
                base("evtRemun", "S1200", 3,
                    TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador").BuscarTag<string>("nrinsc"),
                    TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador").BuscarTag<sbyte>("tpinsc"),
                    inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)

        {
            if (Id == null)
                return;

            evtRemun = new eSocialEvtRemun();
            evtRemun.Id = Id;

            this.Preencher(inNotificacao);

            this.ValorPorChave = BuscarValoresPorChave(inNotificacao);
            this.ValoresChave = ", '" + TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados").BuscarTag<string>("empresa")?.Replace("'", "''") + "', '" + TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados").BuscarTag<string>("funcionario")?.Replace("'", "''") + "', '" + TratamentoJson.BuscarTag<JObject>(inNotificacao, "idetrabalhador").BuscarTag<string>("cpftrab")?.Replace("'", "''") + "', " + ValorNumericoChave(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento").BuscarTag<string>("indapuracao")) + ", '" + TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento").BuscarTag<string>("perapur")?.Replace("'", "''") + "', '" + TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados").BuscarTag<string>("nomefuncionario")?.Replace("'", "''") + "'";
        }

        private static string ValorNumericoChave(string inValor)
        {
            if (string.IsNullOrWhiteSpace(inValor))
                return inValor;

            return long.Parse(inValor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var jIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

                evtRemun.ideEvento = new T_ideEvento_folha();

                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "indretif"))
                {
                    evtRemun.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(jIdeEvento, "indretif");
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "nrrecibo"))
                {
                    evtRemun.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(jIdeEvento, "nrrecibo");
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "indapuracao"))
                {
                    evtRemun.ideEvento.indApuracao = TratamentoJson.BuscarTagSbyte(jIdeEvento, "indapuracao");
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "perapur"))
                {
                    evtRemun.ideEvento.perApur = TratamentoJson.BuscarTag<string>(jIdeEvento, "perapur");
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "indguia"))
                {
                    evtRemun.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(jIdeEvento, "indguia");
                    evtRemun.ideEvento.indGuiaSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeEvento, "tpamb"))
                {
                    evtRemun.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(jIdeEvento, "tpamb");
                }

                evtRemun.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtRemun.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var jEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                evtRemun.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(jEmpregador, "tpinsc"))
                {
                    evtRemun.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(jEmpregador, "tpinsc");
                }
                if (!TratamentoJson.TagNulaOuBranca(jEmpregador, "nrinsc"))
                {
                    evtRemun.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(jEmpregador, "nrinsc");
                }
                else
                    return;
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idetrabalhador") && inNotificacao["idetrabalhador"].Type == JTokenType.Object)
            {
                var jIdeTrabalhador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idetrabalhador");

                evtRemun.ideTrabalhador = new eSocialEvtRemunIdeTrabalhador();

                if (!TratamentoJson.TagNulaOuBranca(jIdeTrabalhador, "cpftrab"))
                {
                    evtRemun.ideTrabalhador.cpfTrab = TratamentoJson.BuscarTag<string>(jIdeTrabalhador, "cpftrab");
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeTrabalhador, "infomv") && jIdeTrabalhador["infomv"].Type == JTokenType.Object)
                {
                    var jInfoMV = TratamentoJson.BuscarTag<JObject>(jIdeTrabalhador, "infomv");

                    evtRemun.ideTrabalhador.infoMV = new eSocialEvtRemunIdeTrabalhadorInfoMV();

                    if (!TratamentoJson.TagNulaOuBranca(jInfoMV, "indmv"))
                    {
                        evtRemun.ideTrabalhador.infoMV.indMV = TratamentoJson.BuscarTagSbyte(jInfoMV, "indmv");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(jInfoMV, "remunoutrempr") && jInfoMV["remunoutrempr"].Type == JTokenType.Array)
                    {
                        var jArrayRemunOutrEmpr = jInfoMV.BuscarTag<JArray>("remunoutrempr");

                        evtRemun.ideTrabalhador.infoMV.remunOutrEmpr = new eSocialEvtRemunIdeTrabalhadorInfoMVRemunOutrEmpr[jArrayRemunOutrEmpr.Count];

                        for (int i = 0; i < jArrayRemunOutrEmpr.Count; i++)
                        {
                            evtRemun.ideTrabalhador.infoMV.remunOutrEmpr[i] = new eSocialEvtRemunIdeTrabalhadorInfoMVRemunOutrEmpr();

                            eSocialEvtRemunIdeTrabalhadorInfoMVRemunOutrEmpr remunOutrEmpr = evtRemun.ideTrabalhador.infoMV.remunOutrEmpr[i];

                            var jRemunOutrEmpr = jArrayRemunOutrEmpr[i].Value<JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(jRemunOutrEmpr, "tpinsc"))
                            {
                                remunOutrEmpr.tpInsc = TratamentoJson.BuscarTagSbyte(jRemunOutrEmpr, "tpinsc");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(jRemunOutrEmpr, "nrinsc"))
                            {
                                remunOutrEmpr.nrInsc = TratamentoJson.BuscarTag<string>(jRemunOutrEmpr, "nrinsc");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(jRemunOutrEmpr, "codcateg"))
                            {
                                remunOutrEmpr.codCateg = TratamentoJson.BuscarTag<string>(jRemunOutrEmpr, "codcateg");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(jRemunOutrEmpr, "vlrremunoe"))
                            {
                                remunOutrEmpr.vlrRemunOE = TratamentoJson.BuscarTagDecimal(jRemunOutrEmpr, "vlrremunoe", 0.01m, 2);
                            }
                        }
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeTrabalhador, "infocomplem") && jIdeTrabalhador["infocomplem"].Type == JTokenType.Object)
                {
                    var jInfoComplem = TratamentoJson.BuscarTag<JObject>(jIdeTrabalhador, "infocomplem");

                    evtRemun.ideTrabalhador.infoComplem = new eSocialEvtRemunIdeTrabalhadorInfoComplem();

                    if (!TratamentoJson.TagNulaOuBranca(jInfoComplem, "nmtrab"))
                    {
                        evtRemun.ideTrabalhador.infoComplem.nmTrab = TratamentoJson.BuscarTag<string>(jInfoComplem, "nmtrab");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(jInfoComplem, "dtnascto"))
                    {
                        evtRemun.ideTrabalhador.infoComplem.dtNascto = TratamentoJson.BuscarTagDateTime(jInfoComplem, "dtnascto");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(jInfoComplem, "sucessaovinc") && jInfoComplem["sucessaovinc"].Type == JTokenType.Object)
                    {
                        var jSucessaoVinc = TratamentoJson.BuscarTag<JObject>(jInfoComplem, "sucessaovinc");

                        evtRemun.ideTrabalhador.infoComplem.sucessaoVinc = new eSocialEvtRemunIdeTrabalhadorInfoComplemSucessaoVinc();

                        if (!TratamentoJson.TagNulaOuBranca(jSucessaoVinc, "tpinsc"))
                        {
                            evtRemun.ideTrabalhador.infoComplem.sucessaoVinc.tpInsc = TratamentoJson.BuscarTagSbyte(jSucessaoVinc, "tpinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jSucessaoVinc, "nrinsc"))
                        {
                            evtRemun.ideTrabalhador.infoComplem.sucessaoVinc.nrInsc = TratamentoJson.BuscarTag<string>(jSucessaoVinc, "nrinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jSucessaoVinc, "matricant"))
                        {
                            evtRemun.ideTrabalhador.infoComplem.sucessaoVinc.matricAnt = TratamentoJson.BuscarTag<string>(jSucessaoVinc, "matricant");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jSucessaoVinc, "dtadm"))
                        {
                            evtRemun.ideTrabalhador.infoComplem.sucessaoVinc.dtAdm = TratamentoJson.BuscarTagDateTime(jSucessaoVinc, "dtadm");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jSucessaoVinc, "observacao"))
                        {
                            evtRemun.ideTrabalhador.infoComplem.sucessaoVinc.observacao = TratamentoJson.BuscarTag<string>(jSucessaoVinc, "observacao");
                        }
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeTrabalhador, "procjudtrab") && jIdeTrabalhador["procjudtrab"].Type == JTokenType.Array)
                {
                    var jArrayProcJudTrab = jIdeTrabalhador.BuscarTag<JArray>("procjudtrab");

                    evtRemun.ideTrabalhador.procJudTrab = new T_procJudTrab[jArrayProcJudTrab.Count];

                    for (int i = 0; i < jArrayProcJudTrab.Count; i++)
                    {
                        evtRemun.ideTrabalhador.procJudTrab[i] = new T_procJudTrab();

                        T_procJudTrab procJudTrab = evtRemun.ideTrabalhador.procJudTrab[i];

                        var jProcJudTrab = jArrayProcJudTrab[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(jProcJudTrab, "tptrib"))
                        {
                            procJudTrab.tpTrib = TratamentoJson.BuscarTagSbyte(jProcJudTrab, "tptrib");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jProcJudTrab, "nrprocjud"))
                        {
                            procJudTrab.nrProcJud = TratamentoJson.BuscarTag<string>(jProcJudTrab, "nrprocjud");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jProcJudTrab, "codsusp"))
                        {
                            procJudTrab.codSusp = TratamentoJson.BuscarTag<string>(jProcJudTrab, "codsusp");
                        }
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(jIdeTrabalhador, "infointerm") && jIdeTrabalhador["infointerm"].Type == JTokenType.Array)
                {
                    var jArrayInfoInterm = jIdeTrabalhador.BuscarTag<JArray>("infointerm");

                    evtRemun.ideTrabalhador.infoInterm = new T_infoInterm[jArrayInfoInterm.Count];

                    for (int i = 0; i < jArrayInfoInterm.Count; i++)
                    {
                        evtRemun.ideTrabalhador.infoInterm[i] = new T_infoInterm();

                        T_infoInterm infoInterm = evtRemun.ideTrabalhador.infoInterm[i];

                        var jInfoInterm = jArrayInfoInterm[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(jInfoInterm, "dia"))
                        {
                            infoInterm.dia = TratamentoJson.BuscarTagSbyte(jInfoInterm, "dia");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(jInfoInterm, "hrstrab"))
                        {
                            infoInterm.hrsTrab = TratamentoJson.BuscarTag<string>(jInfoInterm, "hrstrab");
                        }
                    }
                }
            }

            // dmDev
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "dmdev") && inNotificacao["dmdev"].Type == JTokenType.Array)
            {
                JArray arrayDmDev = TratamentoJson.BuscarTag<JArray>(inNotificacao, "dmdev");

                evtRemun.dmDev = new eSocialEvtRemunDmDev[arrayDmDev.Count];

                for (Int32 i = 0; i < arrayDmDev.Count; i++)
                {
                    evtRemun.dmDev[i] = new eSocialEvtRemunDmDev();

                    eSocialEvtRemunDmDev dmDev = evtRemun.dmDev[i];

                    JObject oDmDev = arrayDmDev[i].Value<JObject>();
                    if (!TratamentoJson.TagNulaOuBranca(oDmDev, "idedmdev"))
                    {
                        dmDev.ideDmDev = TratamentoJson.BuscarTag<string>(oDmDev, "idedmdev");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oDmDev, "codcateg"))
                    {
                        dmDev.codCateg = TratamentoJson.BuscarTag<string>(oDmDev, "codcateg");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oDmDev, "indrra"))
                    {
                        dmDev.indRRA = ConversorEnumGenerico.ToEnum<TS_indRRA>(TratamentoJson.BuscarTag<string>(oDmDev, "indrra"));
                        dmDev.indRRASpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(oDmDev, "notaft"))
                    {
                        dmDev.notAFT = TratamentoJson.BuscarTag<string>(oDmDev, "notaft");
                    }

                    PreencherInfoRRA(dmDev, oDmDev);
                    PreencherInfoPerApur(dmDev, oDmDev);
                    PreencherInfoPerAnt(dmDev, oDmDev);

                    if (!TratamentoJson.TagNulaOuBranca(oDmDev, "infocomplcont") && oDmDev["infocomplcont"].Type == JTokenType.Object)
                    {
                        JObject oInfoComplementaresContratuais = TratamentoJson.BuscarTag<JObject>(oDmDev, "infocomplcont");

                        dmDev.infoComplCont = new eSocialEvtRemunDmDevInfoComplCont();

                        if (!TratamentoJson.TagNulaOuBranca(oInfoComplementaresContratuais, "codcbo"))
                        {
                            dmDev.infoComplCont.codCBO = TratamentoJson.BuscarTag<string>(oInfoComplementaresContratuais, "codcbo");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oInfoComplementaresContratuais, "natatividade"))
                        {
                            dmDev.infoComplCont.natAtividade = TratamentoJson.BuscarTagSbyte(oInfoComplementaresContratuais, "natatividade");
                            dmDev.infoComplCont.natAtividadeSpecified = true;
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oInfoComplementaresContratuais, "qtddiastrab"))
                        {
                            dmDev.infoComplCont.qtdDiasTrab = TratamentoJson.BuscarTagSbyte(oInfoComplementaresContratuais, "qtddiastrab");
                            dmDev.infoComplCont.qtdDiasTrabSpecified = true;
                        }
                    }
                }
            }
        }

        private void PreencherInfoRRA(eSocialEvtRemunDmDev dmDev, JObject oDmDev)
        {
            if (!TratamentoJson.TagNulaOuBranca(oDmDev, "inforra") && oDmDev["inforra"].Type == JTokenType.Object)
            {
                JObject oInfoRra = TratamentoJson.BuscarTag<JObject>(oDmDev, "inforra");

                dmDev.infoRRA = new T_infoRRA();

                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "tpprocrra"))
                {
                    dmDev.infoRRA.tpProcRRA = TratamentoJson.BuscarTagSbyte(oInfoRra, "tpprocrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "nrprocrra"))
                {
                    dmDev.infoRRA.nrProcRRA = TratamentoJson.BuscarTag<string>(oInfoRra, "nrprocrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "descrra"))
                {
                    dmDev.infoRRA.descRRA = TratamentoJson.BuscarTag<string>(oInfoRra, "descrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "qtdmesesrra"))
                {
                    dmDev.infoRRA.qtdMesesRRA = TratamentoJson.BuscarTagSbyte(oInfoRra, "qtdmesesrra");
                }

                // despProcjud
                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "despprocjud") && oInfoRra["despprocjud"].Type == JTokenType.Object)
                {
                    JObject oDespesasProcessoJudicial = TratamentoJson.BuscarTag<JObject>(oInfoRra, "despprocjud");

                    dmDev.infoRRA.despProcJud = new T_infoRRADespProcJud();

                    if (!TratamentoJson.TagNulaOuBranca(oDespesasProcessoJudicial, "vlrdespcustas"))
                    {
                        dmDev.infoRRA.despProcJud.vlrDespCustas = TratamentoJson.BuscarTagDecimal(oDespesasProcessoJudicial, "vlrdespcustas", 0m, 2);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oDespesasProcessoJudicial, "vlrdespadvogados"))
                    {
                        dmDev.infoRRA.despProcJud.vlrDespAdvogados = TratamentoJson.BuscarTagDecimal(oDespesasProcessoJudicial, "vlrdespadvogados", 0m, 2);
                    }
                }

                // ideAdv
                if (!TratamentoJson.TagNulaOuBranca(oInfoRra, "ideadv") && oInfoRra["ideadv"].Type == JTokenType.Array)
                {
                    JArray arrayIdeAdv = TratamentoJson.BuscarTag<JArray>(oInfoRra, "ideadv");

                    dmDev.infoRRA.ideAdv = new T_infoRRAIdeAdv[arrayIdeAdv.Count];

                    for (Int32 j = 0; j < arrayIdeAdv.Count; j++)
                    {
                        dmDev.infoRRA.ideAdv[j] = new T_infoRRAIdeAdv();

                        T_infoRRAIdeAdv ideAdv = dmDev.infoRRA.ideAdv[j];

                        JObject oIdeAdv = arrayIdeAdv[j].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(oIdeAdv, "tpinsc"))
                        {
                            ideAdv.tpInsc = TratamentoJson.BuscarTagSbyte(oIdeAdv, "tpinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeAdv, "nrinsc"))
                        {
                            ideAdv.nrInsc = TratamentoJson.BuscarTag<string>(oIdeAdv, "nrinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeAdv, "vlradv"))
                        {
                            ideAdv.vlrAdv = TratamentoJson.BuscarTagDecimal(oIdeAdv, "vlradv", 0.01m, 2);
                            ideAdv.vlrAdvSpecified = ideAdv.vlrAdv > 0;
                        }
                    }
                }
            }
        }

        private void PreencherInfoPerApur(eSocialEvtRemunDmDev dmDev, JObject oDmDev)
        {
            if (!TratamentoJson.TagNulaOuBranca(oDmDev, "infoperapur") && oDmDev["infoperapur"].Type == JTokenType.Object)
            {
                JObject oInfoPerApur = TratamentoJson.BuscarTag<JObject>(oDmDev, "infoperapur");

                if (!TratamentoJson.TagNulaOuBranca(oInfoPerApur, "ideestablot") && oInfoPerApur["ideestablot"].Type == JTokenType.Array)
                {
                    JArray arrayIdeEstabLot = TratamentoJson.BuscarTag<JArray>(oInfoPerApur, "ideestablot");

                    dmDev.infoPerApur = new eSocialEvtRemunDmDevIdeEstabLot[arrayIdeEstabLot.Count];

                    for (Int32 i = 0; i < arrayIdeEstabLot.Count; i++)
                    {
                        dmDev.infoPerApur[i] = new eSocialEvtRemunDmDevIdeEstabLot();

                        eSocialEvtRemunDmDevIdeEstabLot ideEstabLot = dmDev.infoPerApur[i];

                        JObject oIdeEstabLot = arrayIdeEstabLot[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "tpinsc"))
                        {
                            ideEstabLot.tpInsc = TratamentoJson.BuscarTagSbyte(oIdeEstabLot, "tpinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "nrinsc"))
                        {
                            ideEstabLot.nrInsc = TratamentoJson.BuscarTag<string>(oIdeEstabLot, "nrinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "codlotacao"))
                        {
                            ideEstabLot.codLotacao = TratamentoJson.BuscarTag<string>(oIdeEstabLot, "codlotacao");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "qtddiasav"))
                        {
                            ideEstabLot.qtdDiasAv = TratamentoJson.BuscarTagSbyte(oIdeEstabLot, "qtddiasav");
                            ideEstabLot.qtdDiasAvSpecified = ideEstabLot.qtdDiasAv > 0;
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "remunperapur") && oIdeEstabLot["remunperapur"].Type == JTokenType.Array) // remunPerApur
                        {
                            JArray arrayRemunPerApur = TratamentoJson.BuscarTag<JArray>(oIdeEstabLot, "remunperapur");

                            ideEstabLot.remunPerApur = new eSocialEvtRemunDmDevIdeEstabLotRemunPerApur[arrayRemunPerApur.Count];

                            for (Int32 j = 0; j < arrayRemunPerApur.Count; j++)
                            {
                                ideEstabLot.remunPerApur[j] = new eSocialEvtRemunDmDevIdeEstabLotRemunPerApur();

                                eSocialEvtRemunDmDevIdeEstabLotRemunPerApur remunPerApur = ideEstabLot.remunPerApur[j];

                                JObject oRemunPerApur = arrayRemunPerApur[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerApur, "matricula"))
                                {
                                    remunPerApur.matricula = TratamentoJson.BuscarTag<string>(oRemunPerApur, "matricula");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerApur, "indsimples"))
                                {
                                    remunPerApur.indSimples = TratamentoJson.BuscarTagSbyte(oRemunPerApur, "indsimples");
                                    remunPerApur.indSimplesSpecified = true;
                                }

                                PreencherItensRemun(remunPerApur, oRemunPerApur);

                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerApur, "infoagnocivo") && oRemunPerApur["infoagnocivo"].Type == JTokenType.Object)
                                {
                                    remunPerApur.infoAgNocivo = PreencherInfoAgNocivo(TratamentoJson.BuscarTag<JObject>(oRemunPerApur, "infoagnocivo"));
                                }
                            }
                        }
                    }
                }
            }
        }

        private void PreencherItensRemun(eSocialEvtRemunDmDevIdeEstabLotRemunPerApur remunPerApur, JObject oRemunPerApur)
        {
            if (!TratamentoJson.TagNulaOuBranca(oRemunPerApur, "itensremun") && oRemunPerApur["itensremun"].Type == JTokenType.Array)
            {
                JArray arrayItensRemun = TratamentoJson.BuscarTag<JArray>(oRemunPerApur, "itensremun");

                remunPerApur.itensRemun = new T_itensRemun_descFolha[arrayItensRemun.Count];

                for (Int32 i = 0; i < arrayItensRemun.Count; i++)
                {
                    remunPerApur.itensRemun[i] = new T_itensRemun_descFolha();

                    T_itensRemun_descFolha itensRemun = remunPerApur.itensRemun[i];

                    JObject oItensRemun = arrayItensRemun[i].Value<JObject>();

                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "codrubr"))
                    {
                        itensRemun.codRubr = TratamentoJson.BuscarTag<string>(oItensRemun, "codrubr");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "idetabrubr"))
                    {
                        itensRemun.ideTabRubr = TratamentoJson.BuscarTag<string>(oItensRemun, "idetabrubr");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "qtdrubr"))
                    {
                        itensRemun.qtdRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "qtdrubr", 0.01m, 2);
                        itensRemun.qtdRubrSpecified = itensRemun.qtdRubr > 0;
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "fatorrubr"))
                    {
                        itensRemun.fatorRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "fatorrubr", 0.01m, 2);
                        itensRemun.fatorRubrSpecified = itensRemun.fatorRubr > 0;
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "vrrubr"))
                    {
                        itensRemun.vrRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "vrrubr", 0.01m, 2);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "indapurir"))
                    {
                        itensRemun.indApurIR = TratamentoJson.BuscarTagSbyte(oItensRemun, "indapurir");
                        itensRemun.indApurIRSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "descfolha") && oItensRemun["descfolha"].Type == JTokenType.Object)
                    {
                        JObject oDescFolha = TratamentoJson.BuscarTag<JObject>(oItensRemun, "descfolha");

                        itensRemun.descFolha = new T_descFolha();

                        if (!TratamentoJson.TagNulaOuBranca(oDescFolha, "tpdesc"))
                        {
                            itensRemun.descFolha.tpDesc = TratamentoJson.BuscarTagSbyte(oDescFolha, "tpdesc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oDescFolha, "instfinanc"))
                        {
                            itensRemun.descFolha.instFinanc = TratamentoJson.BuscarTag<string>(oDescFolha, "instfinanc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oDescFolha, "nrdoc"))
                        {
                            itensRemun.descFolha.nrDoc = TratamentoJson.BuscarTag<string>(oDescFolha, "nrdoc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oDescFolha, "observacao"))
                        {
                            itensRemun.descFolha.observacao = TratamentoJson.BuscarTag<string>(oDescFolha, "observacao");
                        }
                    }
                }
            }
        }

        private void PreencherInfoPerAnt(eSocialEvtRemunDmDev dmDev, JObject oDmDev)
        {
            if (!TratamentoJson.TagNulaOuBranca(oDmDev, "infoperant") && oDmDev["infoperant"].Type == JTokenType.Object)
            {
                JObject oInfoPerAnt = TratamentoJson.BuscarTag<JObject>(oDmDev, "infoperant");
                // ideADC
                if (!TratamentoJson.TagNulaOuBranca(oInfoPerAnt, "ideadc") && oInfoPerAnt["ideadc"].Type == JTokenType.Array)
                {
                    JArray arrayIdeAdc = TratamentoJson.BuscarTag<JArray>(oInfoPerAnt, "ideadc");

                    dmDev.infoPerAnt = new eSocialEvtRemunDmDevIdeADC[arrayIdeAdc.Count];

                    for (Int32 i = 0; i < arrayIdeAdc.Count; i++)
                    {
                        dmDev.infoPerAnt[i] = new eSocialEvtRemunDmDevIdeADC();

                        eSocialEvtRemunDmDevIdeADC ideADC = dmDev.infoPerAnt[i];

                        JObject oIdeADC = arrayIdeAdc[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(oIdeADC, "dtacconv"))
                        {
                            ideADC.dtAcConv = TratamentoJson.BuscarTagDateTime(oIdeADC, "dtacconv");
                            ideADC.dtAcConvSpecified = true;
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeADC, "tpacconv"))
                        {
                            ideADC.tpAcConv = ConversorEnumGenerico.ToEnum<TS_tpAcConv>(TratamentoJson.BuscarTag<string>(oIdeADC, "tpacconv"));
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeADC, "dsc"))
                        {
                            ideADC.dsc = TratamentoJson.BuscarTag<string>(oIdeADC, "dsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(oIdeADC, "remunsuc"))
                        {
                            ideADC.remunSuc = ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(oIdeADC, "remunsuc"));
                        }

                        // idePeriodo
                        if (!TratamentoJson.TagNulaOuBranca(oIdeADC, "ideperiodo") && oIdeADC["ideperiodo"].Type == JTokenType.Array)
                        {
                            JArray arrayIdePeriodo = TratamentoJson.BuscarTag<JArray>(oIdeADC, "ideperiodo");

                            ideADC.idePeriodo = new eSocialEvtRemunDmDevIdeADCIdePeriodo[arrayIdePeriodo.Count];

                            for (Int32 j = 0; j < arrayIdePeriodo.Count; j++)
                            {
                                ideADC.idePeriodo[j] = new eSocialEvtRemunDmDevIdeADCIdePeriodo();

                                eSocialEvtRemunDmDevIdeADCIdePeriodo idePeriodo = ideADC.idePeriodo[j];

                                JObject oIdePeriodo = arrayIdePeriodo[j].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(oIdePeriodo, "perref"))
                                {
                                    idePeriodo.perRef = TratamentoJson.BuscarTag<string>(oIdePeriodo, "perref");
                                }

                                // ideEstabLot
                                if (!TratamentoJson.TagNulaOuBranca(oIdePeriodo, "ideestablot") && oIdePeriodo["ideestablot"].Type == JTokenType.Array)
                                {
                                    JArray arrayIdeEstabLot = TratamentoJson.BuscarTag<JArray>(oIdePeriodo, "ideestablot");

                                    idePeriodo.ideEstabLot = new eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLot[arrayIdeEstabLot.Count];

                                    for (Int32 k = 0; k < arrayIdeEstabLot.Count; k++)
                                    {
                                        idePeriodo.ideEstabLot[k] = new eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLot();

                                        eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLot ideEstabLot = idePeriodo.ideEstabLot[k];

                                        JObject oIdeEstabLot = arrayIdeEstabLot[k].Value<JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "tpinsc"))
                                        {
                                            ideEstabLot.tpInsc = TratamentoJson.BuscarTagSbyte(oIdeEstabLot, "tpinsc");
                                        }
                                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "nrinsc"))
                                        {
                                            ideEstabLot.nrInsc = TratamentoJson.BuscarTag<string>(oIdeEstabLot, "nrinsc");
                                        }
                                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "codlotacao"))
                                        {
                                            ideEstabLot.codLotacao = TratamentoJson.BuscarTag<string>(oIdeEstabLot, "codlotacao");
                                        }

                                        // remunPerAnt
                                        if (!TratamentoJson.TagNulaOuBranca(oIdeEstabLot, "remunperant") && oIdeEstabLot["remunperant"].Type == JTokenType.Array)
                                        {
                                            JArray arrayRemunPerAnt = TratamentoJson.BuscarTag<JArray>(oIdeEstabLot, "remunperant");

                                            ideEstabLot.remunPerAnt = new eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt[arrayRemunPerAnt.Count];

                                            for (Int32 l = 0; l < arrayRemunPerAnt.Count; l++)
                                            {
                                                ideEstabLot.remunPerAnt[l] = new eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt();

                                                eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt remunPerAnt = ideEstabLot.remunPerAnt[l];

                                                JObject oRemunPerAnt = arrayRemunPerAnt[l].Value<JObject>();

                                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerAnt, "matricula"))
                                                {
                                                    remunPerAnt.matricula = TratamentoJson.BuscarTag<string>(oRemunPerAnt, "matricula");
                                                }
                                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerAnt, "indsimples"))
                                                {
                                                    remunPerAnt.indSimples = TratamentoJson.BuscarTagSbyte(oRemunPerAnt, "indsimples");
                                                    remunPerAnt.indSimplesSpecified = true;
                                                }

                                                PreencherItensRemun(remunPerAnt, oRemunPerAnt);
                                                if (!TratamentoJson.TagNulaOuBranca(oRemunPerAnt, "infoagnocivo") && oRemunPerAnt["infoagnocivo"].Type == JTokenType.Object)
                                                {
                                                    remunPerAnt.infoAgNocivo = PreencherInfoAgNocivo(TratamentoJson.BuscarTag<JObject>(oRemunPerAnt, "infoagnocivo"));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void PreencherItensRemun(eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt remunPerAnt, JObject oRemunPerAnt)
        {
            if (!TratamentoJson.TagNulaOuBranca(oRemunPerAnt, "itensremun") && oRemunPerAnt["itensremun"].Type == JTokenType.Array)
            {
                JArray arrayItensRemun = TratamentoJson.BuscarTag<JArray>(oRemunPerAnt, "itensremun");

                remunPerAnt.itensRemun = new T_itensRemun[arrayItensRemun.Count];

                for (Int32 i = 0; i < arrayItensRemun.Count; i++)
                {
                    remunPerAnt.itensRemun[i] = new T_itensRemun();

                    T_itensRemun itensRemun = remunPerAnt.itensRemun[i];

                    JObject oItensRemun = arrayItensRemun[i].Value<JObject>();

                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "codrubr"))
                    {
                        itensRemun.codRubr = TratamentoJson.BuscarTag<string>(oItensRemun, "codrubr");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "idetabrubr"))
                    {
                        itensRemun.ideTabRubr = TratamentoJson.BuscarTag<string>(oItensRemun, "idetabrubr");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "qtdrubr"))
                    {
                        itensRemun.qtdRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "qtdrubr", 0.01m, 2);
                        itensRemun.qtdRubrSpecified = itensRemun.qtdRubr > 0;
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "fatorrubr"))
                    {
                        itensRemun.fatorRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "fatorrubr", 0.01m, 2);
                        itensRemun.fatorRubrSpecified = itensRemun.fatorRubr > 0;
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "vrrubr"))
                    {
                        itensRemun.vrRubr = TratamentoJson.BuscarTagDecimal(oItensRemun, "vrrubr", 0.01m, 2);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(oItensRemun, "indapurir"))
                    {
                        itensRemun.indApurIR = TratamentoJson.BuscarTagSbyte(oItensRemun, "indapurir");
                        itensRemun.indApurIRSpecified = true;
                    }
                }
            }
        }

        private T_infoAgNocivo PreencherInfoAgNocivo(JObject oInfoAgNocivo)
        {
            T_infoAgNocivo infoAgNocivo = new T_infoAgNocivo();

            if (!TratamentoJson.TagNulaOuBranca(oInfoAgNocivo, "grauexp"))
            {
                infoAgNocivo.grauExp = TratamentoJson.BuscarTagSbyte(oInfoAgNocivo, "grauexp");
            }

            return infoAgNocivo;
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                            break;
                        }
                    case "indMV":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Indicativo Desconto Contr. Previdenciária";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores à Recolher - RPA (SEFIP) > Consulta > Botão Alterar.";
                            break;
                        }
                    case "tpInsc":
                        {
                            if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr") // tpInsc
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc") // sucessaoVinc
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF Sucessora";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideAdv") // ideAdv
                            {
                                ocorrencia.CampoInvalidoIxsatro = "";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            }
                            else
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Pessoa Jurídica: Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J.\nPessoa Física: Cadastros > Empresas > Consulta > Botão Alterar > Campo CAEPF ou C.E.I.\nObra Total: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais > Campo C.E.I.ou CNO.";
                            }
                            break;
                        }
                    case "nrInsc":
                        {
                            if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr") // nrInsc
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc") // sucessaoVinc
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF Sucessora";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideAdv") // ideAdv
                            {
                                ocorrencia.CampoInvalidoIxsatro = "";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            }
                            else
                            {
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Pessoa Jurídica: Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J.\nPessoa Física: Cadastros > Empresas > Consulta > Botão Alterar > Campo CAEPF ou C.E.I.\nObra Total: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais > Campo C.E.I.ou CNO.";
                            }
                            break;
                        }
                    case "codCateg":
                        {
                            if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr") // codCateg
                            {
                                ocorrencia.CampoInvalidoIxsatro = "Categoria";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dmDev") // codCateg
                            {
                                ocorrencia.CampoInvalidoIxsatro = "Categoria eSocial";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.\nOu Folha > Valores de INSS Recolhidos/Recolher > Valores a Recolher - RPA (SEFIP) > Cadastro de Contribuintes > Consulta > Botão Alterar.";
                            }
                            break;
                        }
                    case "vlrRemunOE":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Remuneração";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            break;
                        }
                    case "nmTrab":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Nome Completo do Funcionário";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        }
                    case "dtNascto":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Data Nascimento";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        }
                    case "matricAnt":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial Anterior";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        }
                    case "dtAdm":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Dt. Admissão";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        }
                    case "observacao":
                        {
                            if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc") // observacao
                            {
                                ocorrencia.CampoInvalidoIxsatro = "Observação (Transferência)";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Pagina 2.";
                            }
                            else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "descFolha")
                            {
                                ocorrencia.CampoInvalidoIxsatro = "";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            }
                            break;
                        }
                    case "tpTrib":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Tipo de Tributo";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo.\nOu Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                            break;
                        }
                    case "nrProcJud":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Processo Judicial";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo.\nOu Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                            break;
                        }
                    case "codSusp":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Código do indicativo de suspensão";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo.\nOu Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                            break;
                        }
                    case "dia":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Sequência de dias de Data Inicial da Convocação até a Data Final dentro do mês de demissão";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                            break;
                        }
                    case "hrsTrab":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "ideDmDev":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Identificador do demonstrativo de valores devidos ao trabalhador relativo a verbas rescisórias";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                            break;
                        }
                    case "indRRA":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "notAFT":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "tpProcRRA":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "nrProcRRA":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "descRRA":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "qtdMesesRRA":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "vlrDespCustas":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "vlrDespAdvogados":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "vlrAdv":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "codLotacao":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "qtdDiasAv":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "matricula":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        }
                    case "indSimples":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "codRubr":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Rubrica";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros >  Eventos >  Consulta > Botão Alterar.";
                            break;
                        }
                    case "ideTabRubr":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "qtdRubr":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "fatorRubr":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "vrRubr":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "indApurIR":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "tpDesc":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "instFinanc":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Banco";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Empréstimos eConsignado > Consulta > Botão Alterar.";
                            break;
                        }
                    case "nrDoc":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Contrato";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Empréstimos eConsignado > Consulta > Botão Alterar.";
                            break;
                        }
                    case "grauExp":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Ocorrência para o FGTS";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        }
                    case "dtAcConv":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Data assinatura";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cálculos > Diferença Salarial > Consulta > Botão Alterar > Botão eSocial.";
                            break;
                        }
                    case "tpAcConv":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Tipo do instrumento ou situação ensejadora";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cálculos > Diferença Salarial > Consulta > Botão Alterar > Botão eSocial.";
                            break;
                        }
                    case "dsc":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Descrição da situação que originou o pagamento da diferença";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cálculos > Diferença Salarial > Consulta > Botão Alterar > Botão eSocial.";
                            break;
                        }
                    case "remunSuc":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                    case "perRef":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Folha: Sobre o Mês\nRescisão: Incluir na Folha";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha: Cálculos > Diferença Salarial > Consulta > Botão Alterar.\nRescisão: Rescisão > Consulta > Botão Alterar > Aba Cálculo.";
                            break;
                        }
                    case "codCBO":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Função\nCBO 2002";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funções > Consulta > Botão Alterar.\nFolha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            break;
                        }
                    case "natAtividade":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Natureza Atividade";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                            break;
                        }
                    case "qtdDiasTrab":
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        }
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var xdoc = XDocument.Load(inDiretorioEvento.FullName);

            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            // Efetua a validação do documento
            xdoc.Validate(BuscaEsquema.BuscarEsquema("evtRemun"), delegate (Object o, ValidationEventArgs e)
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            var jMetadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados");
            var jIdeTrabalhador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idetrabalhador");
            var jIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

            return new Dictionary<string, string>
            {
                { "empresa", jMetadados.BuscarTag<string>("empresa") },
                { "funcionario", jMetadados.BuscarTag<string>("funcionario") },
                { "cpf", jIdeTrabalhador.BuscarTag<string>("cpftrab") },
                { "indicativoapuracao", jIdeEvento.BuscarTag<string>("indapuracao") },
                { "periodoapuracao", jIdeEvento.BuscarTag<string>("perapur") },
                { "nomefuncionario", jMetadados.BuscarTag<string>("nomefuncionario") },
            };
        }
    }
}
