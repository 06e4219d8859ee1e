namespace eSocial.Model.Eventos.Classes.evtProcTrab
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using global::eSocial.Model.Conversores;
    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Interfaces;
    using Newtonsoft.Json;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute("eSocial", Namespace="http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00", IsNullable=false)]
    public class eSocial : Evento, IValidador
    {
        
        private eSocialEvtProcTrab evtProcTrabField;
        
        private SignatureType signatureField;
        
        public eSocialEvtProcTrab evtProcTrab
        {
            get
            {
                return this.evtProcTrabField;
            }
            set
            {
                this.evtProcTrabField = value;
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

		public eSocial() : base("evtProcTrab", "S2500", 2) { }

		public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = default(int)) :
			base("evtProcTrab", "S2500", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
		{
			if (Id == default) return;

			this.evtProcTrab = new eSocialEvtProcTrab();
			this.evtProcTrab.Id = Id;

			Preencher(inNotificacao);

			this.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);

			this.ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nrprocesso") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "cpf") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario") + "'";
		}

		public override void Preencher(JObject inNotificacao)
		{
			if(!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
{
var ideEvento = TratamentoJson.BuscarTag < JObject >(inNotificacao, "ideevento");
this.evtProcTrab.ideEvento = new T_ideEvento_trab();
if(!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif")){this.evtProcTrab.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");}
if(!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo")){this.evtProcTrab.ideEvento.nrRecibo = TratamentoJson.BuscarTag < string > (ideEvento, "nrrecibo");}
if(!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb")){this.evtProcTrab.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");}
			this.evtProcTrab.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
			this.evtProcTrab.ideEvento.verProc = Parametro.Versao.ToString();}
if(!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
{
var ideEmpregador = TratamentoJson.BuscarTag < JObject >(inNotificacao, "ideempregador");
this.evtProcTrab.ideEmpregador = new eSocialEvtProcTrabIdeEmpregador();
			if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
			{
				this.evtProcTrab.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
			}
if(!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc")){this.evtProcTrab.ideEmpregador.nrInsc = TratamentoJson.BuscarTag < string > (ideEmpregador, "nrinsc");} else { return; }
if(!TratamentoJson.TagNulaOuBranca(ideEmpregador, "ideresp") && ideEmpregador["ideresp"].Type == JTokenType.Object)
{
var ideResp = TratamentoJson.BuscarTag < JObject >(ideEmpregador, "ideresp");
this.evtProcTrab.ideEmpregador.ideResp = new eSocialEvtProcTrabIdeEmpregadorIdeResp();
if(!TratamentoJson.TagNulaOuBranca(ideResp, "tpinsc")){this.evtProcTrab.ideEmpregador.ideResp.tpInsc = TratamentoJson.BuscarTagSbyte(ideResp, "tpinsc");}
if(!TratamentoJson.TagNulaOuBranca(ideResp, "nrinsc")){this.evtProcTrab.ideEmpregador.ideResp.nrInsc = TratamentoJson.BuscarTag < string > (ideResp, "nrinsc");}
if(!TratamentoJson.TagNulaOuBranca(ideResp, "dtadmrespdir")){this.evtProcTrab.ideEmpregador.ideResp.dtAdmRespDir = TratamentoJson.BuscarTagDateTime(ideResp, "dtadmrespdir");this.evtProcTrab.ideEmpregador.ideResp.dtAdmRespDirSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(ideResp, "matrespdir")){this.evtProcTrab.ideEmpregador.ideResp.matRespDir = TratamentoJson.BuscarTag < string > (ideResp, "matrespdir");}}}
if(!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoprocesso") && inNotificacao["infoprocesso"].Type == JTokenType.Object)
{
var infoProcesso = TratamentoJson.BuscarTag < JObject >(inNotificacao, "infoprocesso");
this.evtProcTrab.infoProcesso = new eSocialEvtProcTrabInfoProcesso();
			if (!TratamentoJson.TagNulaOuBranca(infoProcesso, "origem"))
			{
				this.evtProcTrab.infoProcesso.origem = TratamentoJson.BuscarTagSbyte(infoProcesso, "origem");
			}
			if (!TratamentoJson.TagNulaOuBranca(infoProcesso, "nrproctrab"))
			{
				this.evtProcTrab.infoProcesso.nrProcTrab = TratamentoJson.BuscarTag < string > (infoProcesso, "nrproctrab");
			}
if(!TratamentoJson.TagNulaOuBranca(infoProcesso, "obsproctrab")){this.evtProcTrab.infoProcesso.obsProcTrab = TratamentoJson.BuscarTag < string > (infoProcesso, "obsproctrab");}
if(!TratamentoJson.TagNulaOuBranca(infoProcesso, "dadoscompl") && infoProcesso["dadoscompl"].Type == JTokenType.Object)
{
var dadosCompl = TratamentoJson.BuscarTag < JObject >(infoProcesso, "dadoscompl");
this.evtProcTrab.infoProcesso.dadosCompl = new eSocialEvtProcTrabInfoProcessoDadosCompl();
if(!TratamentoJson.TagNulaOuBranca(dadosCompl, "infoprocjud") && dadosCompl["infoprocjud"].Type == JTokenType.Object)
{
var infoProcJud = TratamentoJson.BuscarTag < JObject >(dadosCompl, "infoprocjud");
this.evtProcTrab.infoProcesso.dadosCompl.Item = new eSocialEvtProcTrabInfoProcessoDadosComplInfoProcJud();
var infoProcJudItem = (eSocialEvtProcTrabInfoProcessoDadosComplInfoProcJud)this.evtProcTrab.infoProcesso.dadosCompl.Item;
			if (!TratamentoJson.TagNulaOuBranca(infoProcJud, "dtsent"))
			{
				infoProcJudItem.dtSent = TratamentoJson.BuscarTagDateTime(infoProcJud, "dtsent");
			}
			if (!TratamentoJson.TagNulaOuBranca(infoProcJud, "ufvara"))
			{
var ufvara = ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag < string > (infoProcJud, "ufvara"));
if (ufvara != 99)
{
				infoProcJudItem.ufVara = (TS_uf)ufvara;
}
			}
if(!TratamentoJson.TagNulaOuBranca(infoProcJud, "codmunic")){infoProcJudItem.codMunic = TratamentoJson.BuscarTag < string > (infoProcJud, "codmunic");}
if(!TratamentoJson.TagNulaOuBranca(infoProcJud, "idvara")){infoProcJudItem.idVara = TratamentoJson.BuscarTag < string > (infoProcJud, "idvara");}
if(!TratamentoJson.TagNulaOuBranca(infoProcJud, "infopatprec")){infoProcJudItem.infoPatPrec = TratamentoJson.BuscarTagDecimal(infoProcJud, "infopatprec", default(decimal), 2);infoProcJudItem.infoPatPrecSpecified = true;}}
if(!TratamentoJson.TagNulaOuBranca(dadosCompl, "infoccp") && dadosCompl["infoccp"].Type == JTokenType.Object)
{
var infoCCP = TratamentoJson.BuscarTag < JObject >(dadosCompl, "infoccp");
this.evtProcTrab.infoProcesso.dadosCompl.Item = new eSocialEvtProcTrabInfoProcessoDadosComplInfoCCP();
var infoCCPItem = (eSocialEvtProcTrabInfoProcessoDadosComplInfoCCP)this.evtProcTrab.infoProcesso.dadosCompl.Item;
			if (!TratamentoJson.TagNulaOuBranca(infoCCP, "dtccp"))
			{
				infoCCPItem.dtCCP = TratamentoJson.BuscarTagDateTime(infoCCP, "dtccp");
			}
if(!TratamentoJson.TagNulaOuBranca(infoCCP, "tpccp")){infoCCPItem.tpCCP = TratamentoJson.BuscarTagSbyte(infoCCP, "tpccp");}
if(!TratamentoJson.TagNulaOuBranca(infoCCP, "cnpjccp")){infoCCPItem.cnpjCCP = TratamentoJson.BuscarTag < string > (infoCCP, "cnpjccp");}}}}
if(!TratamentoJson.TagNulaOuBranca(inNotificacao, "idetrab") && inNotificacao["idetrab"].Type == JTokenType.Object)
{
var ideTrab = TratamentoJson.BuscarTag < JObject >(inNotificacao, "idetrab");
this.evtProcTrab.ideTrab = new eSocialEvtProcTrabIdeTrab();
if(!TratamentoJson.TagNulaOuBranca(ideTrab, "cpftrab")){this.evtProcTrab.ideTrab.cpfTrab = TratamentoJson.BuscarTag < string > (ideTrab, "cpftrab");}
if(!TratamentoJson.TagNulaOuBranca(ideTrab, "nmtrab")){this.evtProcTrab.ideTrab.nmTrab = TratamentoJson.BuscarTag < string > (ideTrab, "nmtrab");}
if(!TratamentoJson.TagNulaOuBranca(ideTrab, "dtnascto")){this.evtProcTrab.ideTrab.dtNascto = TratamentoJson.BuscarTagDateTime(ideTrab, "dtnascto");this.evtProcTrab.ideTrab.dtNasctoSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(ideTrab, "ideseqtrab")){this.evtProcTrab.ideTrab.ideSeqTrab = TratamentoJson.BuscarTag < string > (ideTrab, "ideseqtrab");}
if(!TratamentoJson.TagNulaOuBranca(ideTrab, "infocontr") && ideTrab["infocontr"].Type == JTokenType.Array)
{
var infoContrArray = TratamentoJson.BuscarTag < JArray >(ideTrab, "infocontr");
this.evtProcTrab.ideTrab.infoContr = new eSocialEvtProcTrabIdeTrabInfoContr[infoContrArray.Count];
for (int i = 0; i < infoContrArray.Count; i++)
{
this.evtProcTrab.ideTrab.infoContr[i] = new eSocialEvtProcTrabIdeTrabInfoContr();
var infoContrItem = this.evtProcTrab.ideTrab.infoContr[i];
var infoContr = infoContrArray[i].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(infoContr, "tpcontr")){infoContrItem.tpContr = TratamentoJson.BuscarTagSbyte(infoContr, "tpcontr");}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "indcontr")){infoContrItem.indContr = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (infoContr, "indcontr"));}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "dtadmorig")){infoContrItem.dtAdmOrig = TratamentoJson.BuscarTagDateTime(infoContr, "dtadmorig");infoContrItem.dtAdmOrigSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "indreint")){infoContrItem.indReint = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (infoContr, "indreint"));infoContrItem.indReintSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "indcateg")){infoContrItem.indCateg = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (infoContr, "indcateg"));}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "indnatativ")){infoContrItem.indNatAtiv = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (infoContr, "indnatativ"));}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "indmotdeslig")){infoContrItem.indMotDeslig = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (infoContr, "indmotdeslig"));}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "matricula")){infoContrItem.matricula = TratamentoJson.BuscarTag < string > (infoContr, "matricula");}
			if (!TratamentoJson.TagNulaOuBranca(infoContr, "codcateg"))
			{
				infoContrItem.codCateg = TratamentoJson.BuscarTag < string > (infoContr, "codcateg");
			}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "dtinicio")){infoContrItem.dtInicio = TratamentoJson.BuscarTagDateTime(infoContr, "dtinicio");infoContrItem.dtInicioSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "infocompl") && infoContr["infocompl"].Type == JTokenType.Object)
{
var infoCompl = TratamentoJson.BuscarTag < JObject >(infoContr, "infocompl");
infoContrItem.infoCompl = new eSocialEvtProcTrabIdeTrabInfoContrInfoCompl();
if(!TratamentoJson.TagNulaOuBranca(infoCompl, "codcbo")){infoContrItem.infoCompl.codCBO = TratamentoJson.BuscarTag < string > (infoCompl, "codcbo");}
if(!TratamentoJson.TagNulaOuBranca(infoCompl, "natatividade")){infoContrItem.infoCompl.natAtividade = TratamentoJson.BuscarTagSbyte(infoCompl, "natatividade");infoContrItem.infoCompl.natAtividadeSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoCompl, "remuneracao") && infoCompl["remuneracao"].Type == JTokenType.Array)
{
var remuneracaoArray = TratamentoJson.BuscarTag < JArray >(infoCompl, "remuneracao");
infoContrItem.infoCompl.remuneracao = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplRemuneracao[remuneracaoArray.Count];
for (int j = 0; j < remuneracaoArray.Count; j++)
{
infoContrItem.infoCompl.remuneracao[j] = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplRemuneracao();
var remuneracaoItem = infoContrItem.infoCompl.remuneracao[j];
var remuneracao = remuneracaoArray[j].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(remuneracao, "dtremun")){remuneracaoItem.dtRemun = TratamentoJson.BuscarTagDateTime(remuneracao, "dtremun");}
if(!TratamentoJson.TagNulaOuBranca(remuneracao, "vrsalfx")){remuneracaoItem.vrSalFx = TratamentoJson.BuscarTagDecimal(remuneracao, "vrsalfx", default(decimal), 2);}
if(!TratamentoJson.TagNulaOuBranca(remuneracao, "undsalfixo")){remuneracaoItem.undSalFixo = TratamentoJson.BuscarTagSbyte(remuneracao, "undsalfixo");}
if(!TratamentoJson.TagNulaOuBranca(remuneracao, "dscsalvar")){remuneracaoItem.dscSalVar = TratamentoJson.BuscarTag < string > (remuneracao, "dscsalvar");}}}
if(!TratamentoJson.TagNulaOuBranca(infoCompl, "infovinc") && infoCompl["infovinc"].Type == JTokenType.Object)
{
var infoVinc = TratamentoJson.BuscarTag < JObject >(infoCompl, "infovinc");
infoContrItem.infoCompl.infoVinc = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVinc();
			if (!TratamentoJson.TagNulaOuBranca(infoVinc, "tpregtrab"))
			{
				infoContrItem.infoCompl.infoVinc.tpRegTrab = TratamentoJson.BuscarTagSbyte(infoVinc, "tpregtrab");
			}
			if (!TratamentoJson.TagNulaOuBranca(infoVinc, "tpregprev"))
			{
				infoContrItem.infoCompl.infoVinc.tpRegPrev = TratamentoJson.BuscarTagSbyte(infoVinc, "tpregprev");
			}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "dtadm")){infoContrItem.infoCompl.infoVinc.dtAdm = TratamentoJson.BuscarTagDateTime(infoVinc, "dtadm");}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "tmpparc")){infoContrItem.infoCompl.infoVinc.tmpParc = TratamentoJson.BuscarTagSbyte(infoVinc, "tmpparc");infoContrItem.infoCompl.infoVinc.tmpParcSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "duracao") && infoVinc["duracao"].Type == JTokenType.Object)
{
var duracao = TratamentoJson.BuscarTag < JObject >(infoVinc, "duracao");
infoContrItem.infoCompl.infoVinc.duracao = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincDuracao();
if(!TratamentoJson.TagNulaOuBranca(duracao, "tpcontr")){infoContrItem.infoCompl.infoVinc.duracao.tpContr = TratamentoJson.BuscarTagSbyte(duracao, "tpcontr");}
if(!TratamentoJson.TagNulaOuBranca(duracao, "dtterm")){infoContrItem.infoCompl.infoVinc.duracao.dtTerm = TratamentoJson.BuscarTagDateTime(duracao, "dtterm");infoContrItem.infoCompl.infoVinc.duracao.dtTermSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(duracao, "clauassec")){infoContrItem.infoCompl.infoVinc.duracao.clauAssec = ConversorEnumGenerico.ToEnum < TS_sim_nao > (TratamentoJson.BuscarTag < string > (duracao, "clauassec"));infoContrItem.infoCompl.infoVinc.duracao.clauAssecSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(duracao, "objdet")){infoContrItem.infoCompl.infoVinc.duracao.objDet = TratamentoJson.BuscarTag < string > (duracao, "objdet");}}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "observacoes") && infoVinc["observacoes"].Type == JTokenType.Array)
{
var observacoesArray = TratamentoJson.BuscarTag < JArray >(infoVinc, "observacoes");
infoContrItem.infoCompl.infoVinc.observacoes = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincObservacoes[observacoesArray.Count];
for (int k = 0; k < observacoesArray.Count; k++)
{
infoContrItem.infoCompl.infoVinc.observacoes[k] = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincObservacoes();
var observacoesItem = infoContrItem.infoCompl.infoVinc.observacoes[k];
var observacoes = observacoesArray[k].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(observacoes, "observacao")){observacoesItem.observacao = TratamentoJson.BuscarTag < string > (observacoes, "observacao");}}}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "sucessaovinc") && infoVinc["sucessaovinc"].Type == JTokenType.Object)
{
var sucessaoVinc = TratamentoJson.BuscarTag < JObject >(infoVinc, "sucessaovinc");
infoContrItem.infoCompl.infoVinc.sucessaoVinc = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincSucessaoVinc();
if(!TratamentoJson.TagNulaOuBranca(sucessaoVinc, "tpinsc")){infoContrItem.infoCompl.infoVinc.sucessaoVinc.tpInsc = TratamentoJson.BuscarTagSbyte(sucessaoVinc, "tpinsc");}
if(!TratamentoJson.TagNulaOuBranca(sucessaoVinc, "nrinsc")){infoContrItem.infoCompl.infoVinc.sucessaoVinc.nrInsc = TratamentoJson.BuscarTag < string > (sucessaoVinc, "nrinsc");}
if(!TratamentoJson.TagNulaOuBranca(sucessaoVinc, "matricant")){infoContrItem.infoCompl.infoVinc.sucessaoVinc.matricAnt = TratamentoJson.BuscarTag < string > (sucessaoVinc, "matricant");}
if(!TratamentoJson.TagNulaOuBranca(sucessaoVinc, "dttransf")){infoContrItem.infoCompl.infoVinc.sucessaoVinc.dtTransf = TratamentoJson.BuscarTagDateTime(sucessaoVinc, "dttransf");}}
if(!TratamentoJson.TagNulaOuBranca(infoVinc, "infodeslig") && infoVinc["infodeslig"].Type == JTokenType.Object)
{
var infoDeslig = TratamentoJson.BuscarTag < JObject >(infoVinc, "infodeslig");
infoContrItem.infoCompl.infoVinc.infoDeslig = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincInfoDeslig();
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "dtdeslig")){infoContrItem.infoCompl.infoVinc.infoDeslig.dtDeslig = TratamentoJson.BuscarTagDateTime(infoDeslig, "dtdeslig");}
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "mtvdeslig")){infoContrItem.infoCompl.infoVinc.infoDeslig.mtvDeslig = TratamentoJson.BuscarTag < string > (infoDeslig, "mtvdeslig");}
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "dtprojfimapi")){infoContrItem.infoCompl.infoVinc.infoDeslig.dtProjFimAPI = TratamentoJson.BuscarTagDateTime(infoDeslig, "dtprojfimapi");infoContrItem.infoCompl.infoVinc.infoDeslig.dtProjFimAPISpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "pensalim")){infoContrItem.infoCompl.infoVinc.infoDeslig.pensAlim = TratamentoJson.BuscarTagSbyte(infoDeslig, "pensalim");infoContrItem.infoCompl.infoVinc.infoDeslig.pensAlimSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "percaliment")){infoContrItem.infoCompl.infoVinc.infoDeslig.percAliment = TratamentoJson.BuscarTagDecimal(infoDeslig, "percaliment", (decimal)0.01, 2);infoContrItem.infoCompl.infoVinc.infoDeslig.percAlimentSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoDeslig, "vralim")){infoContrItem.infoCompl.infoVinc.infoDeslig.vrAlim = TratamentoJson.BuscarTagDecimal(infoDeslig, "vralim", (decimal)0.01, 2);infoContrItem.infoCompl.infoVinc.infoDeslig.vrAlimSpecified = true;}}}
if(!TratamentoJson.TagNulaOuBranca(infoCompl, "infoterm") && infoCompl["infoterm"].Type == JTokenType.Object)
{
var infoTerm = TratamentoJson.BuscarTag < JObject >(infoCompl, "infoterm");
infoContrItem.infoCompl.infoTerm = new eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTerm();
if(!TratamentoJson.TagNulaOuBranca(infoTerm, "dtterm")){infoContrItem.infoCompl.infoTerm.dtTerm = TratamentoJson.BuscarTagDateTime(infoTerm, "dtterm");}
if(!TratamentoJson.TagNulaOuBranca(infoTerm, "mtvdesligtsv")){infoContrItem.infoCompl.infoTerm.mtvDesligTSV = ConversorEnumGenerico.ToEnum < eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTermMtvDesligTSV > (TratamentoJson.BuscarTag < string > (infoTerm, "mtvdesligtsv"));infoContrItem.infoCompl.infoTerm.mtvDesligTSVSpecified = true;}}}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "mudcategativ") && infoContr["mudcategativ"].Type == JTokenType.Array)
{
var mudCategAtivArray = TratamentoJson.BuscarTag < JArray >(infoContr, "mudcategativ");
infoContrItem.mudCategAtiv = new eSocialEvtProcTrabIdeTrabInfoContrMudCategAtiv[mudCategAtivArray.Count];
for (int l = 0; l < mudCategAtivArray.Count; l++)
{
infoContrItem.mudCategAtiv[l] = new eSocialEvtProcTrabIdeTrabInfoContrMudCategAtiv();
var mudCategAtivItem = infoContrItem.mudCategAtiv[l];
var mudCategAtiv = mudCategAtivArray[l].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(mudCategAtiv, "codcateg")){mudCategAtivItem.codCateg = TratamentoJson.BuscarTag < string > (mudCategAtiv, "codcateg");}
if(!TratamentoJson.TagNulaOuBranca(mudCategAtiv, "natatividade")){mudCategAtivItem.natAtividade = TratamentoJson.BuscarTagSbyte(mudCategAtiv, "natatividade");mudCategAtivItem.natAtividadeSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(mudCategAtiv, "dtmudcategativ")){mudCategAtivItem.dtMudCategAtiv = TratamentoJson.BuscarTagDateTime(mudCategAtiv, "dtmudcategativ");}}}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "uniccontr") && infoContr["uniccontr"].Type == JTokenType.Array)
{
var unicContrArray = TratamentoJson.BuscarTag < JArray >(infoContr, "uniccontr");
infoContrItem.unicContr = new eSocialEvtProcTrabIdeTrabInfoContrUnicContr[unicContrArray.Count];
for (int m = 0; m < unicContrArray.Count; m++)
{
infoContrItem.unicContr[m] = new eSocialEvtProcTrabIdeTrabInfoContrUnicContr();
var unicContrItem = infoContrItem.unicContr[m];
var unicContr = unicContrArray[m].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(unicContr, "matunic")){unicContrItem.matUnic = TratamentoJson.BuscarTag < string > (unicContr, "matunic");}
if(!TratamentoJson.TagNulaOuBranca(unicContr, "codcateg")){unicContrItem.codCateg = TratamentoJson.BuscarTag < string > (unicContr, "codcateg");}
if(!TratamentoJson.TagNulaOuBranca(unicContr, "dtinicio")){unicContrItem.dtInicio = TratamentoJson.BuscarTagDateTime(unicContr, "dtinicio");unicContrItem.dtInicioSpecified = true;}}}
if(!TratamentoJson.TagNulaOuBranca(infoContr, "ideestab") && infoContr["ideestab"].Type == JTokenType.Object)
{
var ideEstab = TratamentoJson.BuscarTag < JObject >(infoContr, "ideestab");
infoContrItem.ideEstab = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstab();
if(!TratamentoJson.TagNulaOuBranca(ideEstab, "tpinsc")){infoContrItem.ideEstab.tpInsc = TratamentoJson.BuscarTagSbyte(ideEstab, "tpinsc");}
if(!TratamentoJson.TagNulaOuBranca(ideEstab, "nrinsc")){infoContrItem.ideEstab.nrInsc = TratamentoJson.BuscarTag < string > (ideEstab, "nrinsc");}
if(!TratamentoJson.TagNulaOuBranca(ideEstab, "infovlr") && ideEstab["infovlr"].Type == JTokenType.Object)
{
var infoVlr = TratamentoJson.BuscarTag < JObject >(ideEstab, "infovlr");
infoContrItem.ideEstab.infoVlr = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlr();
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "compini")){infoContrItem.ideEstab.infoVlr.compIni = TratamentoJson.BuscarTag < string > (infoVlr, "compini");}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "compfim")){infoContrItem.ideEstab.infoVlr.compFim = TratamentoJson.BuscarTag < string > (infoVlr, "compfim");}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "indreperc")){infoContrItem.ideEstab.infoVlr.indReperc = TratamentoJson.BuscarTagSbyte(infoVlr, "indreperc");}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "indensd")){infoContrItem.ideEstab.infoVlr.indenSD = ConversorEnumGenerico.ToEnum < TS_sim > (TratamentoJson.BuscarTag < string > (infoVlr, "indensd"));infoContrItem.ideEstab.infoVlr.indenSDSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "indenabono")){infoContrItem.ideEstab.infoVlr.indenAbono = ConversorEnumGenerico.ToEnum < TS_sim > (TratamentoJson.BuscarTag < string > (infoVlr, "indenabono"));infoContrItem.ideEstab.infoVlr.indenAbonoSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "abono") && infoVlr["abono"].Type == JTokenType.Array)
{
var abonoArray = TratamentoJson.BuscarTag < JArray >(infoVlr, "abono");
infoContrItem.ideEstab.infoVlr.abono = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrAbono[abonoArray.Count];
for (int n = 0; n < abonoArray.Count; n++)
{
infoContrItem.ideEstab.infoVlr.abono[n] = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrAbono();
var abonoItem = infoContrItem.ideEstab.infoVlr.abono[n];
var abono = abonoArray[n].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(abono, "anobase")){abonoItem.anoBase = TratamentoJson.BuscarTag < string > (abono, "anobase");}}}
if(!TratamentoJson.TagNulaOuBranca(infoVlr, "ideperiodo") && infoVlr["ideperiodo"].Type == JTokenType.Array)
{
var idePeriodoArray = TratamentoJson.BuscarTag < JArray >(infoVlr, "ideperiodo");
infoContrItem.ideEstab.infoVlr.idePeriodo = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodo[idePeriodoArray.Count];
for (int o = 0; o < idePeriodoArray.Count; o++)
{
infoContrItem.ideEstab.infoVlr.idePeriodo[o] = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodo();
var idePeriodoItem = infoContrItem.ideEstab.infoVlr.idePeriodo[o];
var idePeriodo = idePeriodoArray[o].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(idePeriodo, "perref")){idePeriodoItem.perRef = TratamentoJson.BuscarTag < string > (idePeriodo, "perref");}
if(!TratamentoJson.TagNulaOuBranca(idePeriodo, "basecalculo") && idePeriodo["basecalculo"].Type == JTokenType.Object)
{
var baseCalculo = TratamentoJson.BuscarTag < JObject >(idePeriodo, "basecalculo");
idePeriodoItem.baseCalculo = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculo();
if(!TratamentoJson.TagNulaOuBranca(baseCalculo, "vrbccpmensal")){idePeriodoItem.baseCalculo.vrBcCpMensal = TratamentoJson.BuscarTagDecimal(baseCalculo, "vrbccpmensal", default(decimal), 2);}
if(!TratamentoJson.TagNulaOuBranca(baseCalculo, "vrbccp13")){idePeriodoItem.baseCalculo.vrBcCp13 = TratamentoJson.BuscarTagDecimal(baseCalculo, "vrbccp13", default(decimal), 2);idePeriodoItem.baseCalculo.vrBcCp13Specified = true;}
if(!TratamentoJson.TagNulaOuBranca(baseCalculo, "infoagnocivo") && baseCalculo["infoagnocivo"].Type == JTokenType.Object)
{
var infoAgNocivo = TratamentoJson.BuscarTag < JObject >(baseCalculo, "infoagnocivo");
idePeriodoItem.baseCalculo.infoAgNocivo = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculoInfoAgNocivo();
if(!TratamentoJson.TagNulaOuBranca(infoAgNocivo, "grauexp")){idePeriodoItem.baseCalculo.infoAgNocivo.grauExp = TratamentoJson.BuscarTagSbyte(infoAgNocivo, "grauexp");}}}
if(!TratamentoJson.TagNulaOuBranca(idePeriodo, "infofgts") && idePeriodo["infofgts"].Type == JTokenType.Object)
{
var infoFGTS = TratamentoJson.BuscarTag < JObject >(idePeriodo, "infofgts");
idePeriodoItem.infoFGTS = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoInfoFGTS();
if(!TratamentoJson.TagNulaOuBranca(infoFGTS, "vrbcfgtsproctrab")){idePeriodoItem.infoFGTS.vrBcFGTSProcTrab = TratamentoJson.BuscarTagDecimal(infoFGTS, "vrbcfgtsproctrab", default(decimal), 2);}
if(!TratamentoJson.TagNulaOuBranca(infoFGTS, "vrbcfgtssefip")){idePeriodoItem.infoFGTS.vrBcFGTSSefip = TratamentoJson.BuscarTagDecimal(infoFGTS, "vrbcfgtssefip", (decimal)0.01, 2);idePeriodoItem.infoFGTS.vrBcFGTSSefipSpecified = true;}
if(!TratamentoJson.TagNulaOuBranca(infoFGTS, "vrbcfgtsdecant")){idePeriodoItem.infoFGTS.vrBcFGTSDecAnt = TratamentoJson.BuscarTagDecimal(infoFGTS, "vrbcfgtsdecant", (decimal)0.01, 2);idePeriodoItem.infoFGTS.vrBcFGTSDecAntSpecified = true;}}
if(!TratamentoJson.TagNulaOuBranca(idePeriodo, "basemudcateg") && idePeriodo["basemudcateg"].Type == JTokenType.Object)
{
var baseMudCateg = TratamentoJson.BuscarTag < JObject >(idePeriodo, "basemudcateg");
idePeriodoItem.baseMudCateg = new eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseMudCateg();
if(!TratamentoJson.TagNulaOuBranca(baseMudCateg, "codcateg")){idePeriodoItem.baseMudCateg.codCateg = TratamentoJson.BuscarTag < string > (baseMudCateg, "codcateg");}
if(!TratamentoJson.TagNulaOuBranca(baseMudCateg, "vrbccprev")){idePeriodoItem.baseMudCateg.vrBcCPrev = TratamentoJson.BuscarTagDecimal(baseMudCateg, "vrbccprev", (decimal)0.01, 2);}}
if(!TratamentoJson.TagNulaOuBranca(idePeriodo, "infointerm") && idePeriodo["infointerm"].Type == JTokenType.Array)
{
var infoIntermArray = TratamentoJson.BuscarTag < JArray >(idePeriodo, "infointerm");
idePeriodoItem.infoInterm = new T_infoIntermProcTrab[infoIntermArray.Count];
for (int p = 0; p < infoIntermArray.Count; p++)
{
idePeriodoItem.infoInterm[p] = new T_infoIntermProcTrab();
var infoIntermItem = idePeriodoItem.infoInterm[p];
var infoInterm = infoIntermArray[p].Value<JObject>();
if(!TratamentoJson.TagNulaOuBranca(infoInterm, "dia")){infoIntermItem.dia = TratamentoJson.BuscarTagSbyte(infoInterm, "dia");}
if(!TratamentoJson.TagNulaOuBranca(infoInterm, "hrstrab")){infoIntermItem.hrsTrab = TratamentoJson.BuscarTag < string > (infoInterm, "hrstrab");}}}}}}}}}}}

		public void TratarMensagens(List<Ocorrencia> inOcorrencias)
		{

			foreach (Ocorrencia o in inOcorrencias)
			{
				switch (o.CampoInvalidoEsocial)
				{
					case "tpInsc":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "ideEmpregador")
						{
							o.CampoInvalidoIxsatro = "Empregador";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Identificação do Empregador.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "ideResp")
						{
							o.CampoInvalidoIxsatro = "Tipo de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Responsável Direto.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc")
						{
							o.CampoInvalidoIxsatro = "Tipo de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo Anterior.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "ideEstab")
						{
							o.CampoInvalidoIxsatro = "Tipo de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Responsável pelo Pagamento.";
						}
						break;
					case "nrInsc":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "ideEmpregador")
						{
							o.CampoInvalidoIxsatro = "Empregador";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Identificação do Empregador.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "ideResp")
						{
							o.CampoInvalidoIxsatro = "Número de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Responsável Direto.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc")
						{
							o.CampoInvalidoIxsatro = "Número de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo Anterior.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "ideEstab")
						{
							o.CampoInvalidoIxsatro = "Número de Inscrição";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Responsável pelo Pagamento.";
						}
						break;
					case "dtAdmRespDir":
						o.CampoInvalidoIxsatro = "Admissão Resp. Direto";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
						break;
					case "matRespDir":
						o.CampoInvalidoIxsatro = "Matrícula Resp. Direto";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
						break;
					case "origem":
						o.CampoInvalidoIxsatro = "Origem do Processo";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Dados do Processo.";
						break;
					case "nrProcTrab":
						o.CampoInvalidoIxsatro = "Número do Processo";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Dados do Processo.";
						break;
					case "obsProcTrab":
						o.CampoInvalidoIxsatro = "Observação";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Dados do Processo.";
						break;
					case "dtSent":
						o.CampoInvalidoIxsatro = "Data da Sentença";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares do processo judicial.";
						break;
					case "ufVara":
					case "codMunic":
						o.CampoInvalidoIxsatro = "Município da Vara";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares do processo judicial.";
						break;
					case "idVara":
						o.CampoInvalidoIxsatro = "Id Vara";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares do processo judicial.";
						break;
					case "infoPatPrec":
						o.CampoInvalidoIxsatro = "Cota Patronal";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares do processo judicial.";
						break;
					case "dtCCP":
						o.CampoInvalidoIxsatro = "Data do Acordo";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares da demanda submetida à CCP ou ao NINTER.";
						break;
					case "tpCCP":
						o.CampoInvalidoIxsatro = "Tipo do Acordo";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares da demanda submetida à CCP ou ao NINTER.";
						break;
					case "cnpjCCP":
						o.CampoInvalidoIxsatro = "CNPJ da CCP/NINTER";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Informações complementares da demanda submetida à CCP ou ao NINTER.";
						break;
					case "cpfTrab":
						o.CampoInvalidoIxsatro = "CPF";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
						break;
					case "nmTrab":
						o.CampoInvalidoIxsatro = "Nome";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
						break;
					case "dtNascto":
						o.CampoInvalidoIxsatro = "Data de Nascimento";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
						break;
					case "ideSeqTrab":
						o.CampoInvalidoIxsatro = "Identificação Sequencial";
						o.LocalizacaoCampoInvalidoIxsatro = "-";
						break;
					case "tpContr":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "infoContr")
						{
							o.CampoInvalidoIxsatro = "Tipo de Contrato";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "duracao")
						{
							o.CampoInvalidoIxsatro = "Tipo do Contrato Determinado";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Duração do Contrato.";
						}
						break;
					case "indContr":
						o.CampoInvalidoIxsatro = "Incluído no eSocial do Declarante";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						break;
					case "dtAdmOrig":
						o.CampoInvalidoIxsatro = "Data de Admissão Original";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						break;
					case "indReint":
						o.CampoInvalidoIxsatro = "Reintegração";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						break;
					case "indCateg":
						o.CampoInvalidoIxsatro = "Categoria";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						break;
					case "indNatAtiv":
						o.CampoInvalidoIxsatro = "Atividade";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						break;
					case "indMotDeslig":
						o.CampoInvalidoIxsatro = "Desligamento";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Indicativos de Natureza do Contrato.";
						break;
					case "matricula":
						o.CampoInvalidoIxsatro = "Matrícula eSocial";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						break;
					case "codCateg":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "infoContr")
						{
							o.CampoInvalidoIxsatro = "Categoria eSocial";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "mudCategAtiv")
						{
							o.CampoInvalidoIxsatro = "Nova Categoria eSocial";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Mudanças de Categ. ou Atividade > Botão Alterar.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "unicContr")
						{
							o.CampoInvalidoIxsatro = "Categoria eSocial";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Unicidades de Contrato > Botão Alterar.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "baseMudCateg")
						{
							o.CampoInvalidoIxsatro = "Categoria eSocial";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases já informadas na GFIP em caso de mudança de categoria.";
						}
						break;
					case "dtInicio":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "infoContr")
						{
							o.CampoInvalidoIxsatro = "Data de Admissão Original";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "unicContr")
						{
							o.CampoInvalidoIxsatro = "Data de Início";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Unicidades de Contrato > Botão Alterar.";
						}
						break;
					case "codCBO":
						o.CampoInvalidoIxsatro = "CBO";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						break;
					case "natAtividade":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "infoCompl")
						{
							o.CampoInvalidoIxsatro = "Natureza de Atividade";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Dados da Admissão Original.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "mudCategAtiv")
						{
							o.CampoInvalidoIxsatro = "Nova Natureza de Atividade";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Mudanças de Categ. ou Atividade > Botão Alterar.";
						}
						break;
					case "dtRemun":
						o.CampoInvalidoIxsatro = "Data da Remuneração";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Remunerações > Botão Alterar.";
						break;
					case "vrSalFx":
						o.CampoInvalidoIxsatro = "Valor do Salário Fixo";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Remunerações > Botão Alterar.";
						break;
					case "undSalFixo":
						o.CampoInvalidoIxsatro = "Unidade de Salário";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Remunerações > Botão Alterar.";
						break;
					case "dscSalVar":
						o.CampoInvalidoIxsatro = "Descrição do Salário Variável";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Remunerações > Botão Alterar.";
						break;
					case "tpRegTrab":
						o.CampoInvalidoIxsatro = "Tipo de Regime Trabalhista";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo.";
						break;
					case "tpRegPrev":
						o.CampoInvalidoIxsatro = "Tipo de Regime Previdenciário";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo.";
						break;
					case "dtAdm":
						o.CampoInvalidoIxsatro = "Data de Admissão";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo.";
						break;
					case "tmpParc":
						o.CampoInvalidoIxsatro = "Tipo de Contrato em Tempo Parcial";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo.";
						break;
					case "dtTerm":
						if (o.PrimeiroPaiCampoInvalidoEsocial == "duracao")
						{
							o.CampoInvalidoIxsatro = "Fim do Contrato";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Duração do Contrato.";
						}
						else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoTerm")
						{
							o.CampoInvalidoIxsatro = "Data de Desligamento";
							o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						}
						break;
					case "clauAssec":
						o.CampoInvalidoIxsatro = "Cláusula Assecuratória";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Duração do Contrato.";
						break;
					case "objDet":
						o.CampoInvalidoIxsatro = "Objeto Determinante";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Duração do Contrato.";
						break;
					case "observacao":
						o.CampoInvalidoIxsatro = "Observação";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Observações > Botão Alterar.";
						break;
					case "matricAnt":
						o.CampoInvalidoIxsatro = "Matrícula Anterior";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo Anterior.";
						break;
					case "dtTransf":
						o.CampoInvalidoIxsatro = "Data de Transferência";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Vínculo Anterior.";
						break;
					case "dtDeslig":
						o.CampoInvalidoIxsatro = "Data de Desligamento";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "mtvDeslig":
					case "mtvDesligTSV":
						o.CampoInvalidoIxsatro = "Motivo do Desligamento";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "dtProjFimAPI":
						o.CampoInvalidoIxsatro = "Término do Aviso Prévio";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "pensAlim":
						o.CampoInvalidoIxsatro = "Indicativo de Pensão Alimentícia";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "percAliment":
						o.CampoInvalidoIxsatro = "Percentual de Pensão";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "vrAlim":
						o.CampoInvalidoIxsatro = "Valor de Pensão";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Desligamento.";
						break;
					case "dtMudCategAtiv":
						o.CampoInvalidoIxsatro = "Data da Mudança";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Mudanças de Categ. ou Atividade > Botão Alterar.";
						break;
					case "matUnic":
						o.CampoInvalidoIxsatro = "Matrícula eSocial";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Unicidades de Contrato > Botão Alterar.";
						break;
					case "infoVlr":
						o.CampoInvalidoIxsatro = "Quadro Informações dos Períodos e Valores";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato.";
						break;
					case "compIni":
						o.CampoInvalidoIxsatro = "Competência Inicial";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Extensão de Período do Processo.";
						break;
					case "compFim":
						o.CampoInvalidoIxsatro = "Competência Final";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Extensão de Período do Processo.";
						break;
					case "indReperc":
						o.CampoInvalidoIxsatro = "Repercussão";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Valores a Pagar.";
						break;
					case "indenSD":
						o.CampoInvalidoIxsatro = "Indenização Seguro Desemprego";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Valores a Pagar.";
						break;
					case "indenAbono":
						o.CampoInvalidoIxsatro = "Indenização Abono";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Quadro Valores a Pagar.";
						break;
					case "anoBase":
						o.CampoInvalidoIxsatro = "Ano Base";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Abonos > Botão Alterar.";
						break;
					case "perRef":
						o.CampoInvalidoIxsatro = "Competência";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Período das Bases.";
						break;
					case "vrBcCpMensal":
						o.CampoInvalidoIxsatro = "Base CP Mensal";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases de Cálculo.";
						break;
					case "vrBcCp13":
						o.CampoInvalidoIxsatro = "Base CP 13º";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases de Cálculo.";
						break;
					case "grauExp":
						o.CampoInvalidoIxsatro = "Grau de Exposição";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Informação de exposição a agentes nocivos.";
						break;
					case "vrBcFGTSProcTrab":
						o.CampoInvalidoIxsatro = "Base FGTS de Processo Trabalhista";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases de cálculo para geração de guia de FGTS.";
						break;
					case "vrBcFGTSSefip":
						o.CampoInvalidoIxsatro = "Base FGTS SEFIP";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases de cálculo para geração de guia de FGTS.";
						break;
					case "vrBcFGTSDecAnt":
						o.CampoInvalidoIxsatro = "Base FGTS Declarada Anteriormente";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases de cálculo para geração de guia de FGTS.";
						break;
					case "vrBcCPrev":
						o.CampoInvalidoIxsatro = "Base CP";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Quadro Bases já informadas na GFIP em caso de mudança de categoria.";
						break;
					case "dia":
						o.CampoInvalidoIxsatro = "Dia";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Botão Informações de Intermitente > Botão Alterar.";
						break;
					case "hrstrab":
						o.CampoInvalidoIxsatro = "Horas Trabalhadas";
						o.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Botão Alterar Contrato > Botão Períodos das Bases de Cálculo > Botão Alterar > Botão Informações de Intermitente > Botão Alterar.";
						break;
				}
			}
		}

		public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
		{
			XDocument document = XDocument.Load(inDiretorioEvento.FullName);
			List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
			document.Validate(BuscaEsquema.BuscarEsquema("evtProcTrab"), (o, e) =>
			{
				Ocorrencia ocorrencia = new Ocorrencia();
				ocorrencia.IdentificarCampoInvalido(o, e);
				ocorrencias.Add(ocorrencia);
			});
			return ocorrencias;
		}

		public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
		{
			return new Dictionary<string, string>
			{
				{"nrprocesso", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nrprocesso")},
				{"cpf", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "cpf")},
				{"nomefuncionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")}
			};
		}
	}
}
