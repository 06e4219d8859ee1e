using eSocial.Model;
using eSocial.Model.Conversores;
using eSocial.Model.Eventos;
using eSocial.Model.Eventos.Classes.evtTSVTermino;
using eSocial.Model.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTSVTermino
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    [XmlRoot(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        public eSocial() : base("evtTSVTermino", "S2399", 2) { }
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, global::eSocial.Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) :
            base(
                "evtTSVTermino",
                "S2399",
                2,
                TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "nrinsc", null),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "tpinsc", null),
                inTipoEventoNotificacao,
                inOperacao,
                inStatus,
                inDigitoId)
        {
            if (Id != null)
            {
                evtTSVTermino = new eSocialEvtTSVTermino()
                {
                    Id = Id
                };
                Preencher(inNotificacao);

                this.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);

                this.ValoresChave = ", '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "empresa", null)) + "', '" +
                    EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "funcionario", null)) + "', '" +
                    EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "nomefuncionario", null)) + "', '" +
                    TratamentoJson.BuscarTagDateTime(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infotsvtermino"), "dtterm").ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
        }
        private static string EscaparAspas(string inValor)
        {
            return inValor?.Replace("'", "''");
        }

        private eSocialEvtTSVTermino evtTSVTerminoField;

        private SignatureType signatureField;

        public eSocialEvtTSVTermino evtTSVTermino
        {
            get
            {
                return this.evtTSVTerminoField;
            }
            set
            {
                this.evtTSVTerminoField = value;
            }
        }

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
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

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var lIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                evtTSVTermino.ideEvento = new T_ideEvento_trab_indGuia();
                if (!TratamentoJson.TagNulaOuBranca(lIdeEvento, "indretif"))
                {
                    evtTSVTermino.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(lIdeEvento, "indretif");
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeEvento, "nrrecibo"))
                {
                    evtTSVTermino.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(lIdeEvento, "nrrecibo");
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeEvento, "indguia"))
                {
                    evtTSVTermino.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(lIdeEvento, "indguia");
                    evtTSVTermino.ideEvento.indGuiaSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeEvento, "tpamb"))
                {
                    evtTSVTermino.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(lIdeEvento, "tpamb");
                }
                evtTSVTermino.ideEvento.procEmi = (byte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtTSVTermino.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var lIdeEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                evtTSVTermino.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(lIdeEmpregador, "tpinsc"))
                {
                    evtTSVTermino.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(lIdeEmpregador, "tpinsc");
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeEmpregador, "nrinsc"))
                {
                    evtTSVTermino.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(lIdeEmpregador, "nrinsc");
                }
                else
                    return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idetrabsemvinculo") && inNotificacao["idetrabsemvinculo"].Type == JTokenType.Object)
            {
                var lIdeTrabSemVinculo = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idetrabsemvinculo");
                evtTSVTermino.ideTrabSemVinculo = new T_ideTrabSemVinculo();
                if (!TratamentoJson.TagNulaOuBranca(lIdeTrabSemVinculo, "cpftrab"))
                {
                    evtTSVTermino.ideTrabSemVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(lIdeTrabSemVinculo, "cpftrab");
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeTrabSemVinculo, "matricula"))
                {
                    evtTSVTermino.ideTrabSemVinculo.matricula = TratamentoJson.BuscarTag<string>(lIdeTrabSemVinculo, "matricula");
                }
                if (!TratamentoJson.TagNulaOuBranca(lIdeTrabSemVinculo, "codcateg"))
                {
                    evtTSVTermino.ideTrabSemVinculo.codCateg = TratamentoJson.BuscarTag<string>(lIdeTrabSemVinculo, "codcateg");
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infotsvtermino") && inNotificacao["infotsvtermino"].Type == JTokenType.Object)
            {
                var lInfoTSVTermino = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infotsvtermino");
                evtTSVTermino.infoTSVTermino = new eSocialEvtTSVTerminoInfoTSVTermino();
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "dtterm"))
                {
                    evtTSVTermino.infoTSVTermino.dtTerm = TratamentoJson.BuscarTagDateTime(lInfoTSVTermino, "dtterm");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "mtvdesligtsv"))
                {
                    evtTSVTermino.infoTSVTermino.mtvDesligTSV = ConversorEnumGenerico.ToEnumItem<eSocialEvtTSVTerminoInfoTSVTerminoMtvDesligTSV>(TratamentoJson.BuscarTag<string>(lInfoTSVTermino, "mtvdesligtsv"));
                    evtTSVTermino.infoTSVTermino.mtvDesligTSVSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "pensalim"))
                {
                    evtTSVTermino.infoTSVTermino.pensAlim = TratamentoJson.BuscarTagSbyte(lInfoTSVTermino, "pensalim");
                    evtTSVTermino.infoTSVTermino.pensAlimSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "percaliment"))
                {
                    evtTSVTermino.infoTSVTermino.percAliment = TratamentoJson.BuscarTagDecimal(lInfoTSVTermino, "percaliment", 0.01m, 2);
                    evtTSVTermino.infoTSVTermino.percAlimentSpecified = evtTSVTermino.infoTSVTermino.percAliment > 0.00m;
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "vralim"))
                {
                    evtTSVTermino.infoTSVTermino.vrAlim = TratamentoJson.BuscarTagDecimal(lInfoTSVTermino, "vralim", 0.01m, 2);
                    evtTSVTermino.infoTSVTermino.vrAlimSpecified = evtTSVTermino.infoTSVTermino.vrAlim > 0.00m;
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "nrproctrab"))
                {
                    evtTSVTermino.infoTSVTermino.nrProcTrab = TratamentoJson.BuscarTag<string>(lInfoTSVTermino, "nrproctrab");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "mudancacpf") && lInfoTSVTermino["mudancacpf"].Type == JTokenType.Object)
                {
                    var lMudancaCPF = TratamentoJson.BuscarTag<JObject>(lInfoTSVTermino, "mudancacpf");
                    evtTSVTermino.infoTSVTermino.mudancaCPF = new eSocialEvtTSVTerminoInfoTSVTerminoMudancaCPF();
                    if (!TratamentoJson.TagNulaOuBranca(lMudancaCPF, "novocpf"))
                    {
                        evtTSVTermino.infoTSVTermino.mudancaCPF.novoCPF = TratamentoJson.BuscarTag<string>(lMudancaCPF, "novocpf");
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "verbasresc") && lInfoTSVTermino["verbasresc"].Type == JTokenType.Object)
                {
                    var lVerbasResc = TratamentoJson.BuscarTag<JObject>(lInfoTSVTermino, "verbasresc");
                    evtTSVTermino.infoTSVTermino.verbasResc = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasResc();
                    if (!TratamentoJson.TagNulaOuBranca(lVerbasResc, "dmdev") && lVerbasResc["dmdev"].Type == JTokenType.Array)
                    {
                        var lDmDev = TratamentoJson.BuscarTag<JArray>(lVerbasResc, "dmdev");
                        evtTSVTermino.infoTSVTermino.verbasResc.dmDev = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev[lDmDev.Count];
                        for (int i = 0; i < lDmDev.Count; i++)
                        {
                            evtTSVTermino.infoTSVTermino.verbasResc.dmDev[i] = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev();
                            var dmDev = evtTSVTermino.infoTSVTermino.verbasResc.dmDev[i];
                            var ldmDev = lDmDev[i].Value<JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(ldmDev, "idedmdev"))
                            {
                                dmDev.ideDmDev = TratamentoJson.BuscarTag<string>(ldmDev, "idedmdev");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDev, "indrra"))
                            {
                                dmDev.indRRA = ConversorEnumGenerico.ToEnum<TS_indRRA>(TratamentoJson.BuscarTag<string>(ldmDev, "indrra"));
                                dmDev.indRRASpecified = true;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDev, "notaft"))
                            {
                                dmDev.notAFT = TratamentoJson.BuscarTag<string>(ldmDev, "notaft");
                            }

                            PreencherInfoRRA(dmDev, ldmDev);
                            PreencherIdeEstabLot(dmDev, ldmDev);
                        }
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lVerbasResc, "procjudtrab") && lVerbasResc["procjudtrab"].Type == JTokenType.Array)
                    {
                        var lProcJudTrab = TratamentoJson.BuscarTag<JArray>(lVerbasResc, "procjudtrab");
                        evtTSVTermino.infoTSVTermino.verbasResc.procJudTrab = new T_procJudTrab[lProcJudTrab.Count];
                        for (int i = 0; i < lProcJudTrab.Count; i++)
                        {
                            evtTSVTermino.infoTSVTermino.verbasResc.procJudTrab[i] = new T_procJudTrab();
                            var procJudTrab = evtTSVTermino.infoTSVTermino.verbasResc.procJudTrab[i];
                            var lprocJudTrab = lProcJudTrab[i].Value<JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(lprocJudTrab, "tptrib"))
                            {
                                procJudTrab.tpTrib = TratamentoJson.BuscarTagSbyte(lprocJudTrab, "tptrib");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(lprocJudTrab, "nrprocjud"))
                            {
                                procJudTrab.nrProcJud = TratamentoJson.BuscarTag<string>(lprocJudTrab, "nrprocjud");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(lprocJudTrab, "codsusp"))
                            {
                                procJudTrab.codSusp = TratamentoJson.BuscarTag<string>(lprocJudTrab, "codsusp");
                            }
                        }
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lVerbasResc, "infomv") && lVerbasResc["infomv"].Type == JTokenType.Object)
                    {
                        var lInfoMV = TratamentoJson.BuscarTag<JObject>(lVerbasResc, "infomv");
                        evtTSVTermino.infoTSVTermino.verbasResc.infoMV = new T_infoMV();
                        if (!TratamentoJson.TagNulaOuBranca(lInfoMV, "indmv"))
                        {
                            evtTSVTermino.infoTSVTermino.verbasResc.infoMV.indMV = TratamentoJson.BuscarTagSbyte(lInfoMV, "indmv");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(lInfoMV, "remunoutrempr") && lInfoMV["remunoutrempr"].Type == JTokenType.Array)
                        {
                            var lRemunOutrEmpr = TratamentoJson.BuscarTag<JArray>(lInfoMV, "remunoutrempr");
                            evtTSVTermino.infoTSVTermino.verbasResc.infoMV.remunOutrEmpr = new T_infoMVRemunOutrEmpr[lRemunOutrEmpr.Count];
                            for (int i = 0; i < lRemunOutrEmpr.Count; i++)
                            {
                                evtTSVTermino.infoTSVTermino.verbasResc.infoMV.remunOutrEmpr[i] = new T_infoMVRemunOutrEmpr();
                                var remunOutrEmpr = evtTSVTermino.infoTSVTermino.verbasResc.infoMV.remunOutrEmpr[i];
                                var lremunOutrEmpr = lRemunOutrEmpr[i].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(lremunOutrEmpr, "tpinsc"))
                                {
                                    remunOutrEmpr.tpInsc = TratamentoJson.BuscarTagSbyte(lremunOutrEmpr, "tpinsc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(lremunOutrEmpr, "nrinsc"))
                                {
                                    remunOutrEmpr.nrInsc = TratamentoJson.BuscarTag<string>(lremunOutrEmpr, "nrinsc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(lremunOutrEmpr, "codcateg"))
                                {
                                    remunOutrEmpr.codCateg = TratamentoJson.BuscarTag<string>(lremunOutrEmpr, "codcateg");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(lremunOutrEmpr, "vlrremunoe"))
                                {
                                    remunOutrEmpr.vlrRemunOE = TratamentoJson.BuscarTagDecimal(lremunOutrEmpr, "vlrremunoe", 0.01m, 2);
                                }
                            }
                        }
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoTSVTermino, "remunaposterm") && lInfoTSVTermino["remunaposterm"].Type == JTokenType.Object)
                {
                    var lRemunAposTerm = TratamentoJson.BuscarTag<JObject>(lInfoTSVTermino, "remunaposterm");
                    evtTSVTermino.infoTSVTermino.remunAposTerm = new eSocialEvtTSVTerminoInfoTSVTerminoRemunAposTerm();
                    if (!TratamentoJson.TagNulaOuBranca(lRemunAposTerm, "indremun"))
                    {
                        evtTSVTermino.infoTSVTermino.remunAposTerm.indRemun = TratamentoJson.BuscarTagSbyte(lRemunAposTerm, "indremun");
                        evtTSVTermino.infoTSVTermino.remunAposTerm.indRemunSpecified = true;
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lRemunAposTerm, "dtfimremun"))
                    {
                        evtTSVTermino.infoTSVTermino.remunAposTerm.dtFimRemun = TratamentoJson.BuscarTagDateTime(lRemunAposTerm, "dtfimremun");
                    }
                }
            }
        }

        private void PreencherInfoRRA(eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev dmDev, JObject oDmDev)
        {
            if (!TratamentoJson.TagNulaOuBranca(oDmDev, "inforra") && oDmDev["inforra"].Type == JTokenType.Object)
            {
                var lInfoRRA = TratamentoJson.BuscarTag<JObject>(oDmDev, "inforra");
                dmDev.infoRRA = new T_infoRRA();
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "tpprocrra"))
                {
                    dmDev.infoRRA.tpProcRRA = TratamentoJson.BuscarTagSbyte(lInfoRRA, "tpprocrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "nrprocrra"))
                {
                    dmDev.infoRRA.nrProcRRA = TratamentoJson.BuscarTag<string>(lInfoRRA, "nrprocrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "descrra"))
                {
                    dmDev.infoRRA.descRRA = TratamentoJson.BuscarTag<string>(lInfoRRA, "descrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "qtdmesesrra"))
                {
                    dmDev.infoRRA.qtdMesesRRA = TratamentoJson.BuscarTag<decimal>(lInfoRRA, "qtdmesesrra");
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "despprocjud") && lInfoRRA["despprocjud"].Type == JTokenType.Object)
                {
                    var lDespProcJud = TratamentoJson.BuscarTag<JObject>(lInfoRRA, "despprocjud");
                    dmDev.infoRRA.despProcJud = new T_infoRRADespProcJud();
                    if (!TratamentoJson.TagNulaOuBranca(lDespProcJud, "vlrdespcustas"))
                    {
                        dmDev.infoRRA.despProcJud.vlrDespCustas = TratamentoJson.BuscarTagDecimal(lDespProcJud, "vlrdespcustas", 0m, 2);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lDespProcJud, "vlrdespadvogados"))
                    {
                        dmDev.infoRRA.despProcJud.vlrDespAdvogados = TratamentoJson.BuscarTagDecimal(lDespProcJud, "vlrdespadvogados", 0m, 2);
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(lInfoRRA, "ideadv") && lInfoRRA["ideadv"].Type == JTokenType.Array)
                {
                    var lIdeAdv = TratamentoJson.BuscarTag<JArray>(lInfoRRA, "ideadv");
                    dmDev.infoRRA.ideAdv = new T_infoRRAIdeAdv[lIdeAdv.Count];
                    for (int i = 0; i < lIdeAdv.Count; i++)
                    {
                        dmDev.infoRRA.ideAdv[i] = new T_infoRRAIdeAdv();
                        var ideAdv = dmDev.infoRRA.ideAdv[i];
                        var lideAdv = lIdeAdv[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(lideAdv, "tpinsc"))
                        {
                            ideAdv.tpInsc = TratamentoJson.BuscarTagSbyte(lideAdv, "tpinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(lideAdv, "nrinsc"))
                        {
                            ideAdv.nrInsc = TratamentoJson.BuscarTag<string>(lideAdv, "nrinsc");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(lideAdv, "vlradv"))
                        {
                            ideAdv.vlrAdv = TratamentoJson.BuscarTagDecimal(lideAdv, "vlradv", 0.01m, 2);
                            ideAdv.vlrAdvSpecified = ideAdv.vlrAdv > 0.00m;
                        }
                    }
                }
            }
        }

        private void PreencherIdeEstabLot(eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev dmDev, JObject oDmDev)
        {
            if (!TratamentoJson.TagNulaOuBranca(oDmDev, "ideestablot") && oDmDev["ideestablot"].Type == JTokenType.Array)
            {
                var lIdeEstabLot = TratamentoJson.BuscarTag<JArray>(oDmDev, "ideestablot");
                dmDev.ideEstabLot = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLot[lIdeEstabLot.Count];
                for (int i = 0; i < lIdeEstabLot.Count; i++)
                {
                    dmDev.ideEstabLot[i] = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLot();
                    var dmDevideEstabLot = dmDev.ideEstabLot[i];
                    var lideEstabLot = lIdeEstabLot[i].Value<JObject>();

                    if (!TratamentoJson.TagNulaOuBranca(lideEstabLot, "tpinsc"))
                    {
                        dmDevideEstabLot.tpInsc = TratamentoJson.BuscarTagSbyte(lideEstabLot, "tpinsc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lideEstabLot, "nrinsc"))
                    {
                        dmDevideEstabLot.nrInsc = TratamentoJson.BuscarTag<string>(lideEstabLot, "nrinsc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lideEstabLot, "codlotacao"))
                    {
                        dmDevideEstabLot.codLotacao = TratamentoJson.BuscarTag<string>(lideEstabLot, "codlotacao");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lideEstabLot, "detverbas") && lideEstabLot["detverbas"].Type == JTokenType.Array)
                    {
                        var ldetVerbas = TratamentoJson.BuscarTag<JArray>(lideEstabLot, "detverbas");
                        dmDevideEstabLot.detVerbas = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbas[ldetVerbas.Count];
                        for (int j = 0; j < ldetVerbas.Count; j++)
                        {
                            dmDevideEstabLot.detVerbas[j] = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbas();
                            var dmDevideEstabLotdetVerbas = dmDevideEstabLot.detVerbas[j];
                            var ldmDevideEstabLotdetVerbas = ldetVerbas[j].Value<JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "codrubr"))
                            {
                                dmDevideEstabLotdetVerbas.codRubr = TratamentoJson.BuscarTag<string>(ldmDevideEstabLotdetVerbas, "codrubr");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "idetabrubr"))
                            {
                                dmDevideEstabLotdetVerbas.ideTabRubr = TratamentoJson.BuscarTag<string>(ldmDevideEstabLotdetVerbas, "idetabrubr");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "qtdrubr"))
                            {
                                dmDevideEstabLotdetVerbas.qtdRubr = TratamentoJson.BuscarTagDecimal(ldmDevideEstabLotdetVerbas, "qtdrubr", 0.01m, 2);
                                dmDevideEstabLotdetVerbas.qtdRubrSpecified = dmDevideEstabLotdetVerbas.qtdRubr > 0.00m;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "fatorrubr"))
                            {
                                dmDevideEstabLotdetVerbas.fatorRubr = TratamentoJson.BuscarTagDecimal(ldmDevideEstabLotdetVerbas, "fatorrubr", 0.01m, 2);
                                dmDevideEstabLotdetVerbas.fatorRubrSpecified = dmDevideEstabLotdetVerbas.fatorRubr > 0.00m;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "vrrubr"))
                            {
                                dmDevideEstabLotdetVerbas.vrRubr = TratamentoJson.BuscarTagDecimal(ldmDevideEstabLotdetVerbas, "vrrubr", 0.01m, 2);
                            }
                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "indapurir"))
                            {
                                dmDevideEstabLotdetVerbas.indApurIR = TratamentoJson.BuscarTagSbyte(ldmDevideEstabLotdetVerbas, "indapurir");
                                dmDevideEstabLotdetVerbas.indApurIRSpecified = true;
                            }

                            if (!TratamentoJson.TagNulaOuBranca(ldmDevideEstabLotdetVerbas, "descfolha") && ldmDevideEstabLotdetVerbas["descfolha"].Type == JTokenType.Object)
                            {
                                var ldescFolha = TratamentoJson.BuscarTag<JObject>(ldmDevideEstabLotdetVerbas, "descfolha");
                                dmDevideEstabLotdetVerbas.descFolha = new eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbasDescFolha();
                                if (!TratamentoJson.TagNulaOuBranca(ldescFolha, "tpdesc"))
                                {
                                    dmDevideEstabLotdetVerbas.descFolha.tpDesc = TratamentoJson.BuscarTagSbyte(ldescFolha, "tpdesc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(ldescFolha, "instfinanc"))
                                {
                                    dmDevideEstabLotdetVerbas.descFolha.instFinanc = TratamentoJson.BuscarTag<string>(ldescFolha, "instfinanc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(ldescFolha, "nrdoc"))
                                {
                                    dmDevideEstabLotdetVerbas.descFolha.nrDoc = TratamentoJson.BuscarTag<string>(ldescFolha, "nrdoc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(ldescFolha, "observacao"))
                                {
                                    dmDevideEstabLotdetVerbas.descFolha.observacao = TratamentoJson.BuscarTag<string>(ldescFolha, "observacao");
                                }
                            }
                        }
                    }
                    if (!TratamentoJson.TagNulaOuBranca(lideEstabLot, "infosimples") && lideEstabLot["infosimples"].Type == JTokenType.Object)
                    {
                        var linfoSimples = TratamentoJson.BuscarTag<JObject>(lideEstabLot, "infosimples");
                        dmDevideEstabLot.infoSimples = new T_infoSimples_S2399();
                        if (!TratamentoJson.TagNulaOuBranca(linfoSimples, "indsimples"))
                        {
                            dmDevideEstabLot.infoSimples.indSimples = TratamentoJson.BuscarTagSbyte(linfoSimples, "indsimples");
                        }
                    }
                }
            }
        }

        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias)
        {
            foreach (var item in inOcorrencias)
            {
                switch (item.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        item.CampoInvalidoIxsatro = "CPF";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;

                    case "matricula":
                        item.CampoInvalidoIxsatro = "Matrícula eSocial";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;

                    case "codCateg":
                        if (item.PrimeiroPaiCampoInvalidoEsocial == "ideTrabSemVinculo")
                        {
                            item.CampoInvalidoIxsatro = "Categoria eSocial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        }
                        else if (item.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr")
                        {
                            item.CampoInvalidoIxsatro = "Categoria";
                            item.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                        }
                        break;

                    case "dtTerm":
                        item.CampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Data Demissão" + "\n" +
                            "Para demissão pelo cadastro de funcionário: Dt. Demissão";
                        item.LocalizacaoCampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Rescisão > Consulta > Botão Alterar." + "\n" +
                            "Para demissão pelo cadastro de funcionário: Cadastros > Funcionários > Botão Alterar > Aba Página 2.";
                        break;

                    case "mtvDesligTSV":
                        item.CampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Causa Demissão eSocial" + "\n" +
                            "Para demissão pelo cadastro de funcionário: Causa da Demissão eSocial";
                        item.LocalizacaoCampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Rescisão > Consulta > Botão Alterar." + "\n" +
                            "Para demissão pelo cadastro de funcionário: Cadastros > Funcionários > Botão Alterar > Aba Página 2.";
                        break;

                    case "pensAlim":
                        item.CampoInvalidoIxsatro = "Percentual/Valor";
                        item.LocalizacaoCampoInvalidoIxsatro = "Pensão proveniente do campo Beneficiário de pensão: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar > Botão Pensão." + "\n" +
                            "Ou Cadastros > Funcionários > Dependentes > Consulta > Botão Alterar > Botão Pensão." + "\n" +
                            "Pensão proveniente do botão Folha: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Quadro Pensão.";
                        break;

                    case "percAliment":
                        item.CampoInvalidoIxsatro = "Perc. Pensão";
                        item.LocalizacaoCampoInvalidoIxsatro = "Pensão proveniente do campo Beneficiário de pensão: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar > Botão Pensão." + "\n" +
                            "Ou Cadastros > Funcionários > Dependentes > Consulta > Botão Alterar > Botão Pensão." + "\n" +
                            "Pensão proveniente do botão Folha: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Quadro Pensão." + "\n" +
                            "Pensão proveniente do cadastro de Rescisão: Rescisão > Consutltar > Botão Alterar > Aba Cálculo.";
                        break;

                    case "vrAlim":
                        item.CampoInvalidoIxsatro = "Valor Pensão";
                        item.LocalizacaoCampoInvalidoIxsatro = "Pensão proveniente do campo Beneficiário de pensão: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar > Botão Pensão." + "\n" +
                            "Ou Cadastros > Funcionários > Dependentes > Consulta > Botão Alterar > Botão Pensão." + "\n" +
                            "Pensão proveniente do botão Folha: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Quadro Pensão." + "\n" +
                            "Pensão proveniente do cadastro de Rescisão: Rescisão > Consutltar > Botão Alterar > Aba Cálculo.";
                        break;

                    case "nrProcTrab":
                        item.CampoInvalidoIxsatro = "Nº Processo Trabalhista";
                        item.LocalizacaoCampoInvalidoIxsatro = "Rescisão > Consulta > Botão Alterar > Aba Dados Gerais.";
                        break;

                    case "novoCPF":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "ideDmDev":
                        item.CampoInvalidoIxsatro = "Identificador do demonstrativo de valores devidos ao trabalhador relativo a verbas rescisórias";
                        item.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;

                    case "tpInsc":
                        if (item.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr")
                        {
                            item.CampoInvalidoIxsatro = "CNPJ/CPF";
                            item.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                        }
                        else if (item.PrimeiroPaiCampoInvalidoEsocial == "ideAdv")
                        {
                            item.CampoInvalidoIxsatro = "";
                            item.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        else
                        {
                            item.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                            item.LocalizacaoCampoInvalidoIxsatro = "Pessoa Jurídica: Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J." + "\n" +
                                "Pessoa Física: Cadastros > Empresas > Consulta > Botão Alterar > Campo CAEPF ou C.E.I." + "\n" +
                                "Obra Total: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais > Campo C.E.I.ou CNO.";
                        }
                        break;

                    case "nrInsc":
                        if (item.PrimeiroPaiCampoInvalidoEsocial == "remunOutrEmpr")
                        {
                            item.CampoInvalidoIxsatro = "CNPJ/CPF";
                            item.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                        }
                        else if (item.PrimeiroPaiCampoInvalidoEsocial == "ideAdv")
                        {
                            item.CampoInvalidoIxsatro = "";
                            item.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        else
                        {
                            item.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                            item.LocalizacaoCampoInvalidoIxsatro = "Pessoa Jurídica: Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J." + "\n" +
                                "Pessoa Física: Cadastros > Empresas > Consulta > Botão Alterar > Campo CAEPF ou C.E.I." + "\n" +
                                "Obra Total: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais > Campo C.E.I.ou CNO.";
                        }
                        break;

                    case "indRRA":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "notAFT":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "tpProcRRA":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "nrProcRRA":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "descRRA":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "qtdMesesRRA":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "vlrDespCustas":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "vlrDespAdvogados":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "vlrAdv":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "codLotacao":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "codRubr":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "ideTabRubr":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "qtdRubr":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "fatorRubr":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "vrRubr":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "indApurIR":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "tpDesc":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "instFinanc":
                        item.CampoInvalidoIxsatro = "Banco";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Empréstimos eConsignado > Consulta > Botão Alterar.";
                        break;

                    case "nrDoc":
                        item.CampoInvalidoIxsatro = "Contrato";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Empréstimos eConsignado > Consulta > Botão Alterar.";
                        break;

                    case "observacao":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "indSimples":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "tpTrib":
                        item.CampoInvalidoIxsatro = "Tipo de Tributo";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo." + "\n" +
                            "Ou Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                        break;

                    case "nrProcJud":
                        item.CampoInvalidoIxsatro = "Processo Judicial";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo." + "\n" +
                            "Ou Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                        break;

                    case "codSusp":
                        item.CampoInvalidoIxsatro = "Código do indicativo de suspensão";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Processo." + "\n" +
                            "Ou Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha > Botão Processo.";
                        break;

                    case "indMV":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vlrRemunOE":
                        item.CampoInvalidoIxsatro = "Remuneração";
                        item.LocalizacaoCampoInvalidoIxsatro = "Folha > Valores de INSS Recolhidos/Recolher > Valores Recolhidos - Cálculo > Consulta > Botão Alterar.";
                        break;

                    case "indRemun":
                        item.CampoInvalidoIxsatro = "Indicador Remuneração Após a Demissão";
                        item.LocalizacaoCampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Rescisão > Consulta > Botão Alterar." + "\n" +
                            "Para demissão pelo cadastro de funcionário: Cadastros > Funcionários > Botão Alterar > Aba Página 2.";
                        break;

                    case "dtFimRemun":
                        item.CampoInvalidoIxsatro = "Fim Remuneração";
                        item.LocalizacaoCampoInvalidoIxsatro = "Para demissão pelo cadastro de rescisão: Rescisão > Consulta > Botão Alterar." + "\n" +
                            "Para demissão pelo cadastro de funcionário: Cadastros > Funcionários > Botão Alterar > Aba Página 2.";
                        break;
                }
            }
        }

        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            XDocument xd = XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            xd.Validate(BuscaEsquema.BuscarEsquema("evtTSVTermino"), (o, e) =>
            {
                Ocorrencia lOcorrencia = new Ocorrencia();
                lOcorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(lOcorrencia);
            });

            return ocorrencias;
        }

        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new System.Collections.Generic.Dictionary<string, string>()
            {
                {"empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") },
                {"funcionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario") },
                {"nomefuncionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario") },
                {"datadesligamento", TratamentoJson.BuscarTagDateTime(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infotsvtermino"), "dtterm").ToString("yyyy-MM-dd HH:mm:ss")}
            };
        }
    }
}
