using eSocial.Model.Conversores;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using static eSocial.Model.TratamentoJson;

// Código gerado por xsd, Versão=4.8.3928.0.
namespace eSocial.Model.Eventos.Classes.evtAdmissao {

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
[XmlRootAttribute("eSocial", Namespace="http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00", IsNullable=false)]
public class eSocial : Evento, IValidador {
    
    private eSocialEvtAdmissao evtAdmissaoField;
    
    private SignatureType signatureField;
    
    public eSocialEvtAdmissao evtAdmissao {
        get {
            return this.evtAdmissaoField;
        }
        set {
            this.evtAdmissaoField = value;
        }
    }
    
    [XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public SignatureType Signature {
        get {
            return this.signatureField;
        }
        set {
            this.signatureField = value;
        }
    }

    //Metodo Construtor
    public eSocial() : base("evtAdmissao", "S2200", 2) { }

    //Metodo construtor Binding
    public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) : 
        base("evtAdmissao", "S2200", 2, BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), BuscarTag<sbyte>(BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
    {
        if (this.Id != null)
        {
            this.evtAdmissao = new eSocialEvtAdmissao {
                Id = this.Id
            };
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave = $", '{BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")}', " +
                $"'{BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")}', " +
                $"'{BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")}'";
        }
    }

    //Preencher dados da classe
    public override void Preencher(JObject inNotificacao)
    {
       if (!TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
        {
            JObject ideevento = BuscarTag<JObject>(inNotificacao, "ideevento");
            this.evtAdmissao.ideEvento = new T_ideEvento_trab_admissao();
            if (!TagNulaOuBranca(ideevento, "indretif"))
                this.evtAdmissao.ideEvento.indRetif = BuscarTagSbyte(ideevento, "indretif");
            if (!TagNulaOuBranca(ideevento, "nrrecibo"))
                this.evtAdmissao.ideEvento.nrRecibo = BuscarTag<string>(ideevento, "nrrecibo");
            if (!TagNulaOuBranca(ideevento, "tpamb"))
                this.evtAdmissao.ideEvento.tpAmb = BuscarTagSbyte(ideevento, "tpamb");
            this.evtAdmissao.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
            this.evtAdmissao.ideEvento.verProc = Parametro.Versao.ToString();
        }

        if (!TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
        {
            JObject ideempregador = BuscarTag<JObject>(inNotificacao, "ideempregador");
            this.evtAdmissao.ideEmpregador = new T_ideEmpregador();
            if (!TagNulaOuBranca(ideempregador, "tpinsc"))
                this.evtAdmissao.ideEmpregador.tpInsc = BuscarTagSbyte(ideempregador, "tpinsc");
            if (!TagNulaOuBranca(ideempregador, "nrinsc"))
                this.evtAdmissao.ideEmpregador.nrInsc = BuscarTag<string>(ideempregador, "nrinsc");
            else
                return;
        }

        if (!TagNulaOuBranca(inNotificacao, "trabalhador") && inNotificacao["trabalhador"].Type == JTokenType.Object)
        {
            JObject trabalhador = BuscarTag<JObject>(inNotificacao, "trabalhador");
            this.evtAdmissao.trabalhador = new eSocialEvtAdmissaoTrabalhador();
            if (!TagNulaOuBranca(trabalhador, "cpftrab"))
                this.evtAdmissao.trabalhador.cpfTrab = BuscarTag<string>(trabalhador, "cpftrab");
            if (!TagNulaOuBranca(trabalhador, "nmtrab"))
                this.evtAdmissao.trabalhador.nmTrab = BuscarTag<string>(trabalhador, "nmtrab");
            if (!TagNulaOuBranca(trabalhador, "sexo"))
                this.evtAdmissao.trabalhador.sexo = ConversorEnumGenerico.ToEnum<TS_sexoTrab>(BuscarTag<string>(trabalhador, "sexo"));
            if (!TagNulaOuBranca(trabalhador, "racacor"))
                this.evtAdmissao.trabalhador.racaCor = BuscarTagSbyte(trabalhador, "racacor");
            if (!TagNulaOuBranca(trabalhador, "estciv"))
            {
                this.evtAdmissao.trabalhador.estCiv = BuscarTagSbyte(trabalhador, "estciv");
                this.evtAdmissao.trabalhador.estCivSpecified = true;
            }
            if (!TagNulaOuBranca(trabalhador, "grauinstr"))
                this.evtAdmissao.trabalhador.grauInstr = ConversorEnumGenerico.ToEnumItem<TS_grauInstr>(BuscarTag<string>(trabalhador, "grauinstr"));
            if (!TagNulaOuBranca(trabalhador, "nmsoc"))
                this.evtAdmissao.trabalhador.nmSoc = BuscarTag<string>(trabalhador, "nmsoc");

            if (!TagNulaOuBranca(trabalhador, "nascimento") && trabalhador["nascimento"].Type == JTokenType.Object)
            {
                JObject nascimento = BuscarTag<JObject>(trabalhador, "nascimento");
                this.evtAdmissao.trabalhador.nascimento = new T_nascimento();
                if (!TagNulaOuBranca(nascimento, "dtnascto"))
                    this.evtAdmissao.trabalhador.nascimento.dtNascto = BuscarTagDateTime(nascimento, "dtnascto");
                if (!TagNulaOuBranca(nascimento, "paisnascto"))
                    this.evtAdmissao.trabalhador.nascimento.paisNascto = BuscarTag<string>(nascimento, "paisnascto");
                if (!TagNulaOuBranca(nascimento, "paisnac"))
                    this.evtAdmissao.trabalhador.nascimento.paisNac = BuscarTag<string>(nascimento, "paisnac");
            }

            if (!TagNulaOuBranca(trabalhador, "endereco") && trabalhador["endereco"].Type == JTokenType.Object)
            {
                JObject endereco = BuscarTag<JObject>(trabalhador, "endereco");
                this.evtAdmissao.trabalhador.endereco = new eSocialEvtAdmissaoTrabalhadorEndereco();
                if (!TagNulaOuBranca(endereco, "brasil") && endereco["brasil"].Type == JTokenType.Object)
                {
                    JObject brasil = BuscarTag<JObject>(endereco, "brasil");
                    this.evtAdmissao.trabalhador.endereco.Item = new T_endereco_brasil(); 
                    T_endereco_brasil Item = (T_endereco_brasil)this.evtAdmissao.trabalhador.endereco.Item;
                    if (!TagNulaOuBranca(brasil, "tplograd"))
                        Item.tpLograd = BuscarTag<string>(brasil, "tplograd");
                    if (!TagNulaOuBranca(brasil, "dsclograd"))
                        Item.dscLograd = BuscarTag<string>(brasil, "dsclograd");
                    if (!TagNulaOuBranca(brasil, "nrlograd"))
                        Item.nrLograd = BuscarTag<string>(brasil, "nrlograd");
                    if (!TagNulaOuBranca(brasil, "complemento"))
                        Item.complemento = BuscarTag<string>(brasil, "complemento");
                    if (!TagNulaOuBranca(brasil, "bairro"))
                        Item.bairro = BuscarTag<string>(brasil, "bairro");
                    if (!TagNulaOuBranca(brasil, "cep"))
                        Item.cep = BuscarTag<string>(brasil, "cep");
                    if (!TagNulaOuBranca(brasil, "codmunic"))
                        Item.codMunic = BuscarTag<string>(brasil, "codmunic");
                    if (!TagNulaOuBranca(brasil, "uf"))
                    {
                        int codigoUF = ConversorUF.ToCodigoUF(BuscarTag<string>(brasil, "uf"));
                        if (codigoUF != 99)
                            Item.uf = (TS_uf)codigoUF;
                    }
                }
                if (!TagNulaOuBranca(endereco, "exterior") && endereco["exterior"].Type == JTokenType.Object)
                {
                    JObject exterior = BuscarTag<JObject>(endereco, "exterior");
                    this.evtAdmissao.trabalhador.endereco.Item = new T_endereco_exterior();
                    T_endereco_exterior Item = (T_endereco_exterior)this.evtAdmissao.trabalhador.endereco.Item;
                    if (!TagNulaOuBranca(exterior, "paisresid"))
                        Item.paisResid = BuscarTag<string>(exterior, "paisresid");
                    if (!TagNulaOuBranca(exterior, "dsclograd"))
                        Item.dscLograd = BuscarTag<string>(exterior, "dsclograd");
                    if (!TagNulaOuBranca(exterior, "nrlograd"))
                        Item.nrLograd = BuscarTag<string>(exterior, "nrlograd");
                    if (!TagNulaOuBranca(exterior, "complemento"))
                        Item.complemento = BuscarTag<string>(exterior, "complemento");
                    if (!TagNulaOuBranca(exterior, "bairro"))
                        Item.bairro = BuscarTag<string>(exterior, "bairro");
                    if (!TagNulaOuBranca(exterior, "nmcid"))
                        Item.nmCid = BuscarTag<string>(exterior, "nmcid");
                    if (!TagNulaOuBranca(exterior, "codpostal"))
                        Item.codPostal = BuscarTag<string>(exterior, "codpostal");

                }
            }
            if (!TagNulaOuBranca(trabalhador, "trabimig") && trabalhador["trabimig"].Type == JTokenType.Object)
            {
                JObject trabimig = BuscarTag<JObject>(trabalhador, "trabimig");
                this.evtAdmissao.trabalhador.trabImig = new eSocialEvtAdmissaoTrabalhadorTrabImig();
                if (!TagNulaOuBranca(trabimig, "tmpresid"))
                {
                    this.evtAdmissao.trabalhador.trabImig.tmpResid = BuscarTagSbyte(trabimig, "tmpresid");
                    this.evtAdmissao.trabalhador.trabImig.tmpResidSpecified = true;
                }
                if (!TagNulaOuBranca(trabimig, "conding"))
                    this.evtAdmissao.trabalhador.trabImig.condIng = BuscarTagSbyte(trabimig, "conding");
            }

            if (!TagNulaOuBranca(trabalhador, "infodeficiencia") && trabalhador["infodeficiencia"].Type == JTokenType.Object)
            {
                JObject infodeficiencia = BuscarTag<JObject>(trabalhador, "infodeficiencia");
                this.evtAdmissao.trabalhador.infoDeficiencia = new eSocialEvtAdmissaoTrabalhadorInfoDeficiencia();
                if (!TagNulaOuBranca(infodeficiencia, "deffisica"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.defFisica = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "deffisica"));
                if (!TagNulaOuBranca(infodeficiencia, "defvisual"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.defVisual = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "defvisual"));
                if (!TagNulaOuBranca(infodeficiencia, "defauditiva"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.defAuditiva = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "defauditiva"));
                if (!TagNulaOuBranca(infodeficiencia, "defmental"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.defMental = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "defmental"));
                if (!TagNulaOuBranca(infodeficiencia, "defintelectual"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.defIntelectual = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "defintelectual"));
                if (!TagNulaOuBranca(infodeficiencia, "reabreadap"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.reabReadap = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "reabreadap"));
                if (!TagNulaOuBranca(infodeficiencia, "infocota"))
                {
                    this.evtAdmissao.trabalhador.infoDeficiencia.infoCota = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infodeficiencia, "infocota"));
                    this.evtAdmissao.trabalhador.infoDeficiencia.infoCotaSpecified = true;
                }
                if (!TagNulaOuBranca(infodeficiencia, "observacao"))
                    this.evtAdmissao.trabalhador.infoDeficiencia.observacao = BuscarTag<string>(infodeficiencia, "observacao");
            }

            if (!TagNulaOuBranca(trabalhador, "dependente") && trabalhador["dependente"].Type == JTokenType.Array)
            {
                JArray dependente = BuscarTag<JArray>(trabalhador, "dependente");
                this.evtAdmissao.trabalhador.dependente = new eSocialEvtAdmissaoTrabalhadorDependente[dependente.Count];
                for (int i = 0; i < dependente.Count; i++)
                {
                    this.evtAdmissao.trabalhador.dependente[i] = new eSocialEvtAdmissaoTrabalhadorDependente();
                    eSocialEvtAdmissaoTrabalhadorDependente novodep = this.evtAdmissao.trabalhador.dependente[i];
                    JObject depitem = dependente[i].Value<JObject>();
                    if (!TagNulaOuBranca(depitem, "tpdep"))
                        novodep.tpDep = BuscarTag<string>(depitem, "tpdep");
                    if (!TagNulaOuBranca(depitem, "nmdep"))
                        novodep.nmDep = BuscarTag<string>(depitem, "nmdep");
                    if (!TagNulaOuBranca(depitem, "dtnascto"))
                        novodep.dtNascto = BuscarTagDateTime(depitem, "dtnascto");
                    if (!TagNulaOuBranca(depitem, "cpfdep"))
                        novodep.cpfDep = BuscarTag<string>(depitem, "cpfdep");
                    if (!TagNulaOuBranca(depitem, "sexodep"))
                    {
                        novodep.sexoDep = ConversorEnumGenerico.ToEnum<TS_sexoTrab>(BuscarTag<string>(depitem, "sexodep"));
                        novodep.sexoDepSpecified = true;
                    }
                    if (!TagNulaOuBranca(depitem, "depirrf"))
                        novodep.depIRRF = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(depitem, "depirrf"));
                    if (!TagNulaOuBranca(depitem, "depsf"))
                        novodep.depSF = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(depitem, "depsf"));
                    if (!TagNulaOuBranca(depitem, "inctrab"))
                    {
                        novodep.incTrab = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(depitem, "inctrab"));
                        novodep.incTrabSpecified = true;
                    }
                    if (!TagNulaOuBranca(depitem, "descrdep"))
                        novodep.descrDep = BuscarTag<string>(depitem, "descrdep");
                }
            }

            if (!TagNulaOuBranca(trabalhador, "contato") && trabalhador["contato"].Type == JTokenType.Object)
            {
                JObject contato = BuscarTag<JObject>(trabalhador, "contato");
                this.evtAdmissao.trabalhador.contato = new T_contato();
                if (!TagNulaOuBranca(contato, "foneprinc"))
                    this.evtAdmissao.trabalhador.contato.fonePrinc = BuscarTag<string>(contato, "foneprinc");
                if (!TagNulaOuBranca(contato, "emailprinc"))
                    this.evtAdmissao.trabalhador.contato.emailPrinc = BuscarTag<string>(contato, "emailprinc");
            }
        }

        if (!TagNulaOuBranca(inNotificacao, "vinculo") && inNotificacao["vinculo"].Type == JTokenType.Object)
        {
            JObject vinculo = BuscarTag<JObject>(inNotificacao, "vinculo");
            this.evtAdmissao.vinculo = new eSocialEvtAdmissaoVinculo();
            if (!TagNulaOuBranca(vinculo, "matricula"))
                this.evtAdmissao.vinculo.matricula = BuscarTag<string>(vinculo, "matricula");
            if (!TagNulaOuBranca(vinculo, "tpregtrab"))
                this.evtAdmissao.vinculo.tpRegTrab = BuscarTagSbyte(vinculo, "tpregtrab");
            if (!TagNulaOuBranca(vinculo, "tpregprev"))
                this.evtAdmissao.vinculo.tpRegPrev = BuscarTagSbyte(vinculo, "tpregprev");
            if (!TagNulaOuBranca(vinculo, "cadini"))
                this.evtAdmissao.vinculo.cadIni = ConversorEnumGenerico.ToEnum<eSocialEvtAdmissaoVinculoCadIni>(BuscarTag<string>(vinculo, "cadini"));
            if (!TagNulaOuBranca(vinculo, "inforegimetrab") && vinculo["inforegimetrab"].Type == JTokenType.Object)
            {
                JObject inforegimetrab = BuscarTag<JObject>(vinculo, "inforegimetrab");
                this.evtAdmissao.vinculo.infoRegimeTrab = new eSocialEvtAdmissaoVinculoInfoRegimeTrab();
                if (!TagNulaOuBranca(inforegimetrab, "infoceletista") && inforegimetrab["infoceletista"].Type == JTokenType.Object)
                {
                    JObject infoceletista = BuscarTag<JObject>(inforegimetrab, "infoceletista");
                    this.evtAdmissao.vinculo.infoRegimeTrab.Item = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista();
                    eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista Item = (eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista)this.evtAdmissao.vinculo.infoRegimeTrab.Item;
                    if (!TagNulaOuBranca(infoceletista, "dtadm"))
                        Item.dtAdm = BuscarTagDateTime(infoceletista, "dtadm");
                    if (!TagNulaOuBranca(infoceletista, "tpadmissao"))
                        Item.tpAdmissao = BuscarTagSbyte(infoceletista, "tpadmissao");
                    if (!TagNulaOuBranca(infoceletista, "indadmissao"))
                        Item.indAdmissao = BuscarTagSbyte(infoceletista, "indadmissao");
                    if (!TagNulaOuBranca(infoceletista, "nrproctrab"))
                        Item.nrProcTrab = BuscarTag<string>(infoceletista, "nrproctrab");
                    if (!TagNulaOuBranca(infoceletista, "tpregjor"))
                        Item.tpRegJor = BuscarTagSbyte(infoceletista, "tpregjor");
                    if (!TagNulaOuBranca(infoceletista, "natatividade"))
                        Item.natAtividade = BuscarTagSbyte(infoceletista, "natatividade");
                    if (!TagNulaOuBranca(infoceletista, "dtbase"))
                    {
                        Item.dtBase = BuscarTagSbyte(infoceletista, "dtbase");
                        Item.dtBaseSpecified = true;
                    }
                    if (!TagNulaOuBranca(infoceletista, "cnpjsindcategprof"))
                        Item.cnpjSindCategProf = BuscarTag<string>(infoceletista, "cnpjsindcategprof");
                    if (!TagNulaOuBranca(infoceletista, "matanotjud"))
                        Item.matAnotJud = BuscarTag<string>(infoceletista, "matanotjud");
                    if (!TagNulaOuBranca(infoceletista, "fgts") && infoceletista["fgts"].Type == JTokenType.Object)
                    {
                        JObject fgts = BuscarTag<JObject>(infoceletista, "fgts");
                        Item.FGTS = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaFGTS();
                        if (!TagNulaOuBranca(fgts, "dtopcfgts"))
                            Item.FGTS.dtOpcFGTS = BuscarTagDateTime(fgts, "dtopcfgts");
                    }
                    if (!TagNulaOuBranca(infoceletista, "trabtemporario") && infoceletista["trabtemporario"].Type == JTokenType.Object)
                    {
                        JObject trabtemporario = BuscarTag<JObject>(infoceletista, "trabtemporario");
                        Item.trabTemporario = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporario();
                        if (!TagNulaOuBranca(trabtemporario, "hipleg"))
                            Item.trabTemporario.hipLeg = BuscarTagSbyte(trabtemporario, "hipleg");
                        if (!TagNulaOuBranca(trabtemporario, "justcontr"))
                            Item.trabTemporario.justContr = BuscarTag<string>(trabtemporario, "justcontr");
                        if (!TagNulaOuBranca(trabtemporario, "ideestabvinc") && trabtemporario["ideestabvinc"].Type == JTokenType.Object)
                        {
                            JObject ideestabvinc = BuscarTag<JObject>(trabtemporario, "ideestabvinc");
                            Item.trabTemporario.ideEstabVinc = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeEstabVinc();
                            if (!TagNulaOuBranca(ideestabvinc, "tpinsc"))
                                Item.trabTemporario.ideEstabVinc.tpInsc = BuscarTagSbyte(ideestabvinc, "tpinsc");
                            if (!TagNulaOuBranca(ideestabvinc, "nrinsc"))
                                Item.trabTemporario.ideEstabVinc.nrInsc = BuscarTag<string>(ideestabvinc, "nrinsc");
                        }
                        if (!TagNulaOuBranca(trabtemporario, "idetrabsubstituido") && trabtemporario["idetrabsubstituido"].Type == JTokenType.Array)
                        {
                            JArray idetrabsubstituido = BuscarTag<JArray>(trabtemporario, "idetrabsubstituido");
                            Item.trabTemporario.ideTrabSubstituido = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeTrabSubstituido[idetrabsubstituido.Count];
                            for (int i = 0; i < idetrabsubstituido.Count; i++)
                            {
                                Item.trabTemporario.ideTrabSubstituido[i] = new eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeTrabSubstituido();
                                eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeTrabSubstituido novotrabsubstituido = Item.trabTemporario.ideTrabSubstituido[i];
                                JObject trabsubstitem = idetrabsubstituido[i].Value<JObject>();
                                if (!TagNulaOuBranca(trabsubstitem, "cpftrabsubst"))
                                    novotrabsubstituido.cpfTrabSubst = BuscarTag<string>(trabsubstitem, "cpftrabsubst");
                            }
                        }
                    }
                    if (!TagNulaOuBranca(infoceletista, "aprend") && infoceletista["aprend"].Type == JTokenType.Object)
                    {
                        JObject aprend = BuscarTag<JObject>(infoceletista, "aprend");
                        Item.aprend = new T_aprend();
                        if (!TagNulaOuBranca(aprend, "indaprend"))
                            Item.aprend.indAprend = BuscarTagSbyte(aprend, "indaprend");
                        if (!TagNulaOuBranca(aprend, "cnpjentqual"))
                            Item.aprend.cnpjEntQual = BuscarTag<string>(aprend, "cnpjentqual");
                        if (!TagNulaOuBranca(aprend, "tpinsc"))
                        {
                            Item.aprend.tpInsc = BuscarTagSbyte(aprend, "tpinsc");
                            Item.aprend.tpInscSpecified = true;
                        }
                        if (!TagNulaOuBranca(aprend, "nrinsc"))
                            Item.aprend.nrInsc = BuscarTag<string>(aprend, "nrinsc");
                        if (!TagNulaOuBranca(aprend, "cnpjprat"))
                            Item.aprend.cnpjPrat = BuscarTag<string>(aprend, "cnpjprat");
                    }
                }
            }
            if (!TagNulaOuBranca(vinculo, "infocontrato") && vinculo["infocontrato"].Type == JTokenType.Object)
            {
                JObject infocontrato = BuscarTag<JObject>(vinculo, "infocontrato");
                this.evtAdmissao.vinculo.infoContrato = new eSocialEvtAdmissaoVinculoInfoContrato();
                if (!TagNulaOuBranca(infocontrato, "nmcargo"))
                    this.evtAdmissao.vinculo.infoContrato.nmCargo = BuscarTag<string>(infocontrato, "nmcargo");
                if (!TagNulaOuBranca(infocontrato, "cbocargo"))
                    this.evtAdmissao.vinculo.infoContrato.CBOCargo = BuscarTag<string>(infocontrato, "cbocargo");
                if (!TagNulaOuBranca(infocontrato, "dtingrcargo"))
                {
                    this.evtAdmissao.vinculo.infoContrato.dtIngrCargo = BuscarTagDateTime(infocontrato, "dtingrcargo");
                    this.evtAdmissao.vinculo.infoContrato.dtIngrCargoSpecified = true;
                }
                if (!TagNulaOuBranca(infocontrato, "nmfuncao"))
                    this.evtAdmissao.vinculo.infoContrato.nmFuncao = BuscarTag<string>(infocontrato, "nmfuncao");
                if (!TagNulaOuBranca(infocontrato, "cbofuncao"))
                    this.evtAdmissao.vinculo.infoContrato.CBOFuncao = BuscarTag<string>(infocontrato, "cbofuncao");
                if (!TagNulaOuBranca(infocontrato, "acumcargo"))
                {
                    this.evtAdmissao.vinculo.infoContrato.acumCargo = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(infocontrato, "acumcargo"));
                    this.evtAdmissao.vinculo.infoContrato.acumCargoSpecified = true;
                }
                if (!TagNulaOuBranca(infocontrato, "codcateg"))
                    this.evtAdmissao.vinculo.infoContrato.codCateg = BuscarTag<string>(infocontrato, "codcateg");
                if (!TagNulaOuBranca(infocontrato, "remuneracao") && infocontrato["remuneracao"].Type == JTokenType.Object)
                {
                    JObject remuneracao = BuscarTag<JObject>(infocontrato, "remuneracao");
                    this.evtAdmissao.vinculo.infoContrato.remuneracao = new T_remuneracao();
                    if (!TagNulaOuBranca(remuneracao, "vrsalfx"))
                        this.evtAdmissao.vinculo.infoContrato.remuneracao.vrSalFx = BuscarTagDecimal(remuneracao, "vrsalfx", 0m, 2);
                    if (!TagNulaOuBranca(remuneracao, "undsalfixo"))
                        this.evtAdmissao.vinculo.infoContrato.remuneracao.undSalFixo = BuscarTagSbyte(remuneracao, "undsalfixo");
                    if (!TagNulaOuBranca(remuneracao, "dscsalvar"))
                        this.evtAdmissao.vinculo.infoContrato.remuneracao.dscSalVar = BuscarTag<string>(remuneracao, "dscsalvar");
                }
                if (!TagNulaOuBranca(infocontrato, "duracao") && infocontrato["duracao"].Type == JTokenType.Object)
                {
                    JObject duracao = BuscarTag<JObject>(infocontrato, "duracao");
                    this.evtAdmissao.vinculo.infoContrato.duracao = new eSocialEvtAdmissaoVinculoInfoContratoDuracao();
                    if (!TagNulaOuBranca(duracao, "tpcontr"))
                        this.evtAdmissao.vinculo.infoContrato.duracao.tpContr = BuscarTagSbyte(duracao, "tpcontr");
                    if (!TagNulaOuBranca(duracao, "dtterm"))
                    {
                        this.evtAdmissao.vinculo.infoContrato.duracao.dtTerm = BuscarTagDateTime(duracao, "dtterm");
                        this.evtAdmissao.vinculo.infoContrato.duracao.dtTermSpecified = true;
                    }
                    if (!TagNulaOuBranca(duracao, "clauassec"))
                    {
                        this.evtAdmissao.vinculo.infoContrato.duracao.clauAssec = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(duracao, "clauassec"));
                        this.evtAdmissao.vinculo.infoContrato.duracao.clauAssecSpecified = true;
                    }
                    if (!TagNulaOuBranca(duracao, "objdet"))
                        this.evtAdmissao.vinculo.infoContrato.duracao.objDet = BuscarTag<string>(duracao, "objdet");
                }
                if (!TagNulaOuBranca(infocontrato, "localtrabalho") && infocontrato["localtrabalho"].Type == JTokenType.Object)
                {
                    JObject localtrabalho = BuscarTag<JObject>(infocontrato, "localtrabalho");
                    this.evtAdmissao.vinculo.infoContrato.localTrabalho = new eSocialEvtAdmissaoVinculoInfoContratoLocalTrabalho();
                    if (!TagNulaOuBranca(localtrabalho, "localtrabgeral") && localtrabalho["localtrabgeral"].Type == JTokenType.Object)
                    {
                        JObject localtrabgeral = BuscarTag<JObject>(localtrabalho, "localtrabgeral");
                        this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTrabGeral = new T_localTrabGeral();
                        if (!TagNulaOuBranca(localtrabgeral, "tpinsc"))
                            this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTrabGeral.tpInsc = BuscarTagSbyte(localtrabgeral, "tpinsc");
                        if (!TagNulaOuBranca(localtrabgeral, "nrinsc"))
                            this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTrabGeral.nrInsc = BuscarTag<string>(localtrabgeral, "nrinsc");
                        if (!TagNulaOuBranca(localtrabgeral, "desccomp"))
                            this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTrabGeral.descComp = BuscarTag<string>(localtrabgeral, "desccomp");
                    }
                    if (!TagNulaOuBranca(localtrabalho, "localtempdom") && localtrabalho["localtempdom"].Type == JTokenType.Object)
                    {
                        JObject localtempdom = BuscarTag<JObject>(localtrabalho, "localtempdom");
                        this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTempDom = new T_endereco_brasil();
                        T_endereco_brasil Item = this.evtAdmissao.vinculo.infoContrato.localTrabalho.localTempDom;
                        if (!TagNulaOuBranca(localtempdom, "tplograd"))
                            Item.tpLograd = BuscarTag<string>(localtempdom, "tplograd");
                        if (!TagNulaOuBranca(localtempdom, "dsclograd"))
                            Item.dscLograd = BuscarTag<string>(localtempdom, "dsclograd");
                        if (!TagNulaOuBranca(localtempdom, "nrlograd"))
                            Item.nrLograd = BuscarTag<string>(localtempdom, "nrlograd");
                        if (!TagNulaOuBranca(localtempdom, "complemento"))
                            Item.complemento = BuscarTag<string>(localtempdom, "complemento");
                        if (!TagNulaOuBranca(localtempdom, "bairro"))
                            Item.bairro = BuscarTag<string>(localtempdom, "bairro");
                        if (!TagNulaOuBranca(localtempdom, "cep"))
                            Item.cep = BuscarTag<string>(localtempdom, "cep");
                        if (!TagNulaOuBranca(localtempdom, "codmunic"))
                            Item.codMunic = BuscarTag<string>(localtempdom, "codmunic");
                        if (!TagNulaOuBranca(localtempdom, "uf"))
                        {
                            int codigoUF = ConversorUF.ToCodigoUF(BuscarTag<string>(localtempdom, "uf"));
                            if (codigoUF != 99)
                                Item.uf = (TS_uf)codigoUF;
                        }
                    }
                }
                if (!TagNulaOuBranca(infocontrato, "horcontratual") && infocontrato["horcontratual"].Type == JTokenType.Object)
                {
                    JObject horcontratual = BuscarTag<JObject>(infocontrato, "horcontratual");
                    this.evtAdmissao.vinculo.infoContrato.horContratual = new T_horContratual();
                    if (!TagNulaOuBranca(horcontratual, "qtdhrssem"))
                    {
                        this.evtAdmissao.vinculo.infoContrato.horContratual.qtdHrsSem = BuscarTagDecimal(horcontratual, "qtdhrssem", 0.01m, 2);
                        this.evtAdmissao.vinculo.infoContrato.horContratual.qtdHrsSemSpecified = this.evtAdmissao.vinculo.infoContrato.horContratual.qtdHrsSem > 0;
                    }
                    if (!TagNulaOuBranca(horcontratual, "tpjornada"))
                        this.evtAdmissao.vinculo.infoContrato.horContratual.tpJornada = BuscarTagSbyte(horcontratual, "tpjornada");
                    if (!TagNulaOuBranca(horcontratual, "tmpparc"))
                        this.evtAdmissao.vinculo.infoContrato.horContratual.tmpParc = BuscarTagSbyte(horcontratual, "tmpparc");
                    if (!TagNulaOuBranca(horcontratual, "hornoturno"))
                    {
                        this.evtAdmissao.vinculo.infoContrato.horContratual.horNoturno = ConversorEnumGenerico.ToEnum<TS_defFisica>(BuscarTag<string>(horcontratual, "hornoturno"));
                        this.evtAdmissao.vinculo.infoContrato.horContratual.horNoturnoSpecified = true;
                    }
                    if (!TagNulaOuBranca(horcontratual, "dscjorn"))
                        this.evtAdmissao.vinculo.infoContrato.horContratual.dscJorn = BuscarTag<string>(horcontratual, "dscjorn");
                }
                if (!TagNulaOuBranca(infocontrato, "alvarajudicial") && infocontrato["alvarajudicial"].Type == JTokenType.Object)
                {
                    JObject alvarajudicial = BuscarTag<JObject>(infocontrato, "alvarajudicial");
                    if (!TagNulaOuBranca(alvarajudicial, "nrprocjud"))
                    {
                        this.evtAdmissao.vinculo.infoContrato.alvaraJudicial = new T_alvaraJudicial();
                        this.evtAdmissao.vinculo.infoContrato.alvaraJudicial.nrProcJud = BuscarTag<string>(alvarajudicial, "nrprocjud");
                    }
                }
                if (!TagNulaOuBranca(infocontrato, "observacoes") && infocontrato["observacoes"].Type == JTokenType.Array)
                {
                    JArray observacoes = BuscarTag<JArray>(infocontrato, "observacoes");
                    this.evtAdmissao.vinculo.infoContrato.observacoes = new eSocialEvtAdmissaoVinculoInfoContratoObservacoes[observacoes.Count];
                    for (int i = 0; i < observacoes.Count; i++)
                    {
                        this.evtAdmissao.vinculo.infoContrato.observacoes[i] = new eSocialEvtAdmissaoVinculoInfoContratoObservacoes();
                        eSocialEvtAdmissaoVinculoInfoContratoObservacoes novaobservacoes = this.evtAdmissao.vinculo.infoContrato.observacoes[i];
                        JObject obs = observacoes[i].Value<JObject>();
                        if (!TagNulaOuBranca(obs, "observacao"))
                            novaobservacoes.observacao = BuscarTag<string>(obs, "observacao");
                    }
                }
                if (!TagNulaOuBranca(infocontrato, "treicap") && infocontrato["treicap"].Type == JTokenType.Array)
                {
                    JArray treicap = BuscarTag<JArray>(infocontrato, "treicap");
                    this.evtAdmissao.vinculo.infoContrato.treiCap = new T_treiCap[treicap.Count];
                    for (int i = 0; i < treicap.Count; i++)
                    {
                        this.evtAdmissao.vinculo.infoContrato.treiCap[i] = new T_treiCap();
                        T_treiCap novotreicap = this.evtAdmissao.vinculo.infoContrato.treiCap[i];
                        JObject tr = treicap[i].Value<JObject>();
                        if (!TagNulaOuBranca(tr, "codtreicap"))
                            novotreicap.codTreiCap = BuscarTag<string>(tr, "codtreicap");
                    }
                }
            }
            if (!TagNulaOuBranca(vinculo, "sucessaovinc") && vinculo["sucessaovinc"].Type == JTokenType.Object)
            {
                JObject sucessaovinc = BuscarTag<JObject>(vinculo, "sucessaovinc");
                this.evtAdmissao.vinculo.sucessaoVinc = new eSocialEvtAdmissaoVinculoSucessaoVinc();
                if (!TagNulaOuBranca(sucessaovinc, "tpinsc"))
                    this.evtAdmissao.vinculo.sucessaoVinc.tpInsc = BuscarTagSbyte(sucessaovinc, "tpinsc");
                if (!TagNulaOuBranca(sucessaovinc, "nrinsc"))
                    this.evtAdmissao.vinculo.sucessaoVinc.nrInsc = BuscarTag<string>(sucessaovinc, "nrinsc");
                if (!TagNulaOuBranca(sucessaovinc, "matricant"))
                    this.evtAdmissao.vinculo.sucessaoVinc.matricAnt = BuscarTag<string>(sucessaovinc, "matricant");
                if (!TagNulaOuBranca(sucessaovinc, "dttransf"))
                    this.evtAdmissao.vinculo.sucessaoVinc.dtTransf = BuscarTagDateTime(sucessaovinc, "dttransf");
                if (!TagNulaOuBranca(sucessaovinc, "observacao"))
                    this.evtAdmissao.vinculo.sucessaoVinc.observacao = BuscarTag<string>(sucessaovinc, "observacao");
            }
            if (!TagNulaOuBranca(vinculo, "mudancacpf") && vinculo["mudancacpf"].Type == JTokenType.Object)
            {
                JObject mudancacpf = BuscarTag<JObject>(vinculo, "mudancacpf");
                this.evtAdmissao.vinculo.mudancaCPF = new eSocialEvtAdmissaoVinculoMudancaCPF();
                if (!TagNulaOuBranca(mudancacpf, "cpfant"))
                    this.evtAdmissao.vinculo.mudancaCPF.cpfAnt = BuscarTag<string>(mudancacpf, "cpfant");
                if (!TagNulaOuBranca(mudancacpf, "matricant"))
                    this.evtAdmissao.vinculo.mudancaCPF.matricAnt = BuscarTag<string>(mudancacpf, "matricant");
                if (!TagNulaOuBranca(mudancacpf, "dtaltcpf"))
                    this.evtAdmissao.vinculo.mudancaCPF.dtAltCPF = BuscarTagDateTime(mudancacpf, "dtaltcpf");
                if (!TagNulaOuBranca(mudancacpf, "observacao"))
                    this.evtAdmissao.vinculo.mudancaCPF.observacao = BuscarTag<string>(mudancacpf, "observacao");
            }
            if (!TagNulaOuBranca(vinculo, "afastamento") && vinculo["afastamento"].Type == JTokenType.Object)
            {
                JObject afastamento = BuscarTag<JObject>(vinculo, "afastamento");
                this.evtAdmissao.vinculo.afastamento = new eSocialEvtAdmissaoVinculoAfastamento();
                if (!TagNulaOuBranca(afastamento, "dtiniafast"))
                    this.evtAdmissao.vinculo.afastamento.dtIniAfast = BuscarTagDateTime(afastamento, "dtiniafast");
                if (!TagNulaOuBranca(afastamento, "codmotafast"))
                    this.evtAdmissao.vinculo.afastamento.codMotAfast = BuscarTag<string>(afastamento, "codmotafast");
            }
            if (!TagNulaOuBranca(vinculo, "desligamento") && vinculo["desligamento"].Type == JTokenType.Object)
            {
                JObject desligamento = BuscarTag<JObject>(vinculo, "desligamento");
                this.evtAdmissao.vinculo.desligamento = new eSocialEvtAdmissaoVinculoDesligamento();
                if (!TagNulaOuBranca(desligamento, "dtdeslig"))
                    this.evtAdmissao.vinculo.desligamento.dtDeslig = BuscarTagDateTime(desligamento, "dtdeslig");
            }
            if (!TagNulaOuBranca(vinculo, "cessao") && vinculo["cessao"].Type == JTokenType.Object)
            {
                JObject cessao = BuscarTag<JObject>(vinculo, "cessao");
                this.evtAdmissao.vinculo.cessao = new eSocialEvtAdmissaoVinculoCessao();
                if (!TagNulaOuBranca(cessao, "dtinicessao"))
                    this.evtAdmissao.vinculo.cessao.dtIniCessao = BuscarTagDateTime(cessao, "dtinicessao");
            }
        }
    }

    //Tratar Mensagens
    public void TratarMensagens(List<Ocorrencia> inOcorrencias)
    {
        foreach (Ocorrencia item in inOcorrencias)
        {
            switch (item.CampoInvalidoEsocial)
            {
                case "cpfTrab":
                    item.CampoInvalidoIxsatro = "CPF";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                    break;
                case "nmTrab":
                    item.CampoInvalidoIxsatro = "Nome Completo do Funcionário";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "sexo":
                    item.CampoInvalidoIxsatro = "Masculino/Feminino";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1 > Quadro Sexo.";
                    break;
                case "racaCor":
                    item.CampoInvalidoIxsatro = "Raça Cor";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "estCiv":
                    item.CampoInvalidoIxsatro = "Estado Civil";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "grauInstr":
                    item.CampoInvalidoIxsatro = "Escolaridade";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                    break;
                case "nmSoc":
                    item.CampoInvalidoIxsatro = "Nome Social (Travesti/Transexual)";
                    item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                default:
                    if (item.CampoInvalidoEsocial == null)
                        break;

                    if (item.CampoInvalidoEsocial.Contains("dtNascto"))
                    {
                        item.CampoInvalidoIxsatro = "Data Nascimento";
                        if (item.PrimeiroPaiCampoInvalidoEsocial == "nascimento")
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        else if (item.PrimeiroPaiCampoInvalidoEsocial == "dependente")
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("tpDep"))
                    {
                        item.CampoInvalidoIxsatro = "Tipo de Parentesco";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("nmDep"))
                    {
                        item.CampoInvalidoIxsatro = "Nome do Dependente";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("cpfDep"))
                    {
                        item.CampoInvalidoIxsatro = "CPF";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("depIRRF"))
                    {
                        item.CampoInvalidoIxsatro = "Dependente IR";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("depSF"))
                    {
                        item.CampoInvalidoIxsatro = "Dependente Salário Família";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("incTrab"))
                    {
                        item.CampoInvalidoIxsatro = "Incapacidade física ou mental para o trabalho";
                        item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    }

                    if (item.CampoInvalidoEsocial.Contains("descrDep"))
                    {
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    }

                    switch (item.CampoInvalidoEsocial)
                    {
                        case "codMunic":
                            item.CampoInvalidoIxsatro = "Município";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            break;
                        case "uf":
                            item.CampoInvalidoIxsatro = "UF";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            break;
                        case "paisNascto":
                            item.CampoInvalidoIxsatro = "País Nascimento";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        case "paisNac":
                            item.CampoInvalidoIxsatro = "País Nacionalidade";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Estrangeiro.";
                            break;
                        case "tpLograd":
                            item.CampoInvalidoIxsatro = "Tipo de Logradouro";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            break;
                        case "dscLograd":
                            item.CampoInvalidoIxsatro = "Logradouro";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "tpLograd, dscLograd":
                            item.CampoInvalidoIxsatro = "Tipo de Logradouro e/ou Logradouro";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "nrLograd":
                            item.CampoInvalidoIxsatro = "Número";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "complemento":
                            item.CampoInvalidoIxsatro = "Complemento";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "complemento, bairro, nmCid":
                            item.CampoInvalidoIxsatro = "Complemento, Bairro e/ou Cidade";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "bairro, nmCid":
                            item.CampoInvalidoIxsatro = "Bairro e/ou Cidade";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "bairro":
                            item.CampoInvalidoIxsatro = "Bairro";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "cep":
                            item.CampoInvalidoIxsatro = "CEP";
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                            break;
                        case "paisResid":
                            item.CampoInvalidoIxsatro = "País Residência";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            break;
                        case "nmCid":
                            item.CampoInvalidoIxsatro = "Cidade";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            break;
                        case "codPostal":
                            item.CampoInvalidoIxsatro = "Código Postal";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                            break;
                        case "tmpResid":
                            item.CampoInvalidoIxsatro = "Tempo de Residência";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Informações do Trabalhador Imigrante.";
                            break;
                        case "condIng":
                            item.CampoInvalidoIxsatro = "Condição de Ingresso";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Informações do Trabalhador Imigrante.";
                            break;
                        case "defFisica":
                            item.CampoInvalidoIxsatro = "Deficiência Física";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "defVisual":
                            item.CampoInvalidoIxsatro = "Deficiência Visual";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "defAuditiva":
                            item.CampoInvalidoIxsatro = "Deficiência Auditiva";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "defMental":
                            item.CampoInvalidoIxsatro = "Deficiência Mental";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "defIntelectual":
                            item.CampoInvalidoIxsatro = "Deficiência Intelectual";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "reabReadap":
                            item.CampoInvalidoIxsatro = "Trabalhador Reabilitado";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "infoCota":
                            item.CampoInvalidoIxsatro = "Trabalhador preenche cotas de pessoa com deficiência habilitadas ou de beneficiários reabilitados";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            break;
                        case "observacao":
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "infoDeficiencia")
                            {
                                item.CampoInvalidoIxsatro = "Observações";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial.Contains("observacoes"))
                            {
                                item.CampoInvalidoIxsatro = "Observação";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Obs.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc")
                            {
                                item.CampoInvalidoIxsatro = "Observação (Transferência)";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Pagina 2.";
                            }
                            break;
                        case "fonePrinc":
                            item.CampoInvalidoIxsatro = "DDD + Telefone Principal";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                            break;
                        case "emailPrinc":
                            item.CampoInvalidoIxsatro = "E-mail Principal";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                            break;
                        case "matricula":
                            item.CampoInvalidoIxsatro = "Matrícula eSocial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "tpRegTrab":
                            item.CampoInvalidoIxsatro = "Estatutário";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Folha.";
                            break;
                        case "infoRegimeTrab":
                            item.CampoInvalidoIxsatro = "Verificar se as informações do funcionário estão preenchidas de acordo com seu regime de trabalho (Estatutário ou Celetista).";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar.";
                            break;
                        case "dtAdm":
                            item.CampoInvalidoIxsatro = "Dt. Admissão";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "tpAdmissao":
                            item.CampoInvalidoIxsatro = "Tipo Admissão eSocial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "indAdmissao":
                            item.CampoInvalidoIxsatro = "Indicativo de Admissão";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "nrProcTrab":
                            item.CampoInvalidoIxsatro = "Número do Processo Admissão";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "tpRegJor":
                            item.CampoInvalidoIxsatro = "Regime de Jornada de Trabalho";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "natAtividade":
                            item.CampoInvalidoIxsatro = "Tipo de Trabalhador";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                            break;
                        case "dtBase":
                            item.CampoInvalidoIxsatro = "Mês";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Sindicatos > Consulta > Botão Alterar > Aba Dados Adicionais > Quadro Data-Base (Dissídio).";
                            break;
                        case "cnpjSindCategProf":
                            item.CampoInvalidoIxsatro = "CNPJ";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Sindicatos > Consulta > Botão Alterar > Aba Endereço.";
                            break;
                        case "matAnotJud":
                            item.CampoInvalidoIxsatro = "Matrícula S-8200";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "dtOpcFGTS":
                            item.CampoInvalidoIxsatro = "Data de Opção";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Quadro FGTS.";
                            break;
                        case "hipLeg":
                            item.CampoInvalidoIxsatro = "Indicativo de hipótese legal para contratação de trabalhador temporário";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Diversos > Aba Página 2 > Quadro Trabalhador Temporário.";
                            break;
                        case "justContr":
                            item.CampoInvalidoIxsatro = "Descrição do fato determinado que, no caso concreto, justifica a hipótese legal";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Diversos > Aba Página 2 > Quadro Trabalhador Temporário.";
                            break;
                        case "cpfTrabSubst":
                            item.CampoInvalidoIxsatro = "CPF Func. Substituído";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Diversos > Aba Página 2 > Quadro Trabalhador Temporário.";
                            break;
                        case "indAprend":
                            item.CampoInvalidoIxsatro = "Indicativo de modalidade de contratação do aprendiz";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                            break;
                        case "cnpjEntQual":
                            item.CampoInvalidoIxsatro = "CNPJ Entidade Qualificadora";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                            break;
                        case "cnpjPrat":
                            item.CampoInvalidoIxsatro = "CNPJ Entidade Atividades Práticas";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                            break;
                        case "nmCargo":
                            item.CampoInvalidoIxsatro = "Função";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        case "CBOCargo":
                            item.CampoInvalidoIxsatro = "Função";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        case "acumCargo":
                            item.CampoInvalidoIxsatro = "Função";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                            break;
                        case "horNoturno":
                            item.CampoInvalidoIxsatro = "Jornada semanal com horário noturno (no todo ou em parte)";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "dscJorn":
                            item.CampoInvalidoIxsatro = "Jornada";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "codCateg":
                            item.CampoInvalidoIxsatro = "Categoria eSocial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "vrSalFx":
                            item.CampoInvalidoIxsatro = "Valor do Salário";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "undSalFixo":
                            item.CampoInvalidoIxsatro = "Tipo de Salário";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "dscSalVar":
                            item.CampoInvalidoIxsatro = "Descrição Salário Variável";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "tpContr":
                            item.CampoInvalidoIxsatro = "Tipo de Contrato";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "dtTerm":
                            item.CampoInvalidoIxsatro = "Dt. Término Contrato";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "clauAssec":
                            item.CampoInvalidoIxsatro = "";
                            item.LocalizacaoCampoInvalidoIxsatro = "";
                            break;
                        case "objDet":
                            item.CampoInvalidoIxsatro = "Objeto determinante da contratação por prazo determinado";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "codTreiCap":
                            item.CampoInvalidoIxsatro = "Treinamento eSocial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Treinam.";
                            break;
                        case "tpInsc":
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "aprend")
                            {
                                item.CampoInvalidoIxsatro = "Tipo de Inscrição do Empregador Contratante do Aprendiz";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                            {
                                item.CampoInvalidoIxsatro = "Jurídica/Física";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Quadro Tipo Pessoa.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                            {
                                item.CampoInvalidoIxsatro = "CNPJ/CPF";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc")
                            {
                                item.CampoInvalidoIxsatro = "CNPJ/CPF Sucessora - Jurídica/Física";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            }
                            break;
                        case "nrInsc":
                            if (item.PrimeiroPaiCampoInvalidoEsocial == "aprend")
                            {
                                item.CampoInvalidoIxsatro = "Inscrição do Empregador Contratante do Aprendiz";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                            {
                                item.CampoInvalidoIxsatro = "C.P.F./C.N.P.J./C.E.I./CNO";
                                item.LocalizacaoCampoInvalidoIxsatro = "Caso o funcionário esteja vinculado a uma Obra Total verificar C.E.I./CNO em: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.\nSenão, verificar C.P.F./C.N.P.J. no cadastro da empresa em: Cadastros > Empresas > Consulta > Botão Alterar.\nVerificar também se o estabelecimento (Empresa ou Obra) no qual o funcionário está vinculado já foi enviado ao eSocial.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                            {
                                item.CampoInvalidoIxsatro = "CNPJ/CPF";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                            }
                            else if (item.PrimeiroPaiCampoInvalidoEsocial == "sucessaoVinc")
                            {
                                item.CampoInvalidoIxsatro = "CNPJ/CPF Sucessora";
                                item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            }
                            break;
                        case "qtdHrsSem":
                            item.CampoInvalidoIxsatro = "Hr Relógio";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar > Quadro Horas Semanais.";
                            break;
                        case "tpJornada":
                            item.CampoInvalidoIxsatro = "Jornada";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                            break;
                        case "tmpParc":
                            item.CampoInvalidoIxsatro = "Tipo de Contrato Tempo Parcial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                            break;
                        case "nrProcJud":
                            item.CampoInvalidoIxsatro = "Processo Judicial - Alvará Judicial";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Funcionário possui alvará judicial para trabalhar.";
                            break;
                        case "matricAnt":
                            item.CampoInvalidoIxsatro = "Matrícula eSocial Anterior";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                            break;
                        case "dtIniAfast":
                            item.CampoInvalidoIxsatro = "Para Férias: Início das Férias\nPara Prorrog. Afast. Aux maternidade: Dt. Início\nPara os demais afastamentos: Dt. Afastamento";
                            item.LocalizacaoCampoInvalidoIxsatro = "Para Férias provenientes de Aviso de Férias: Férias > Aviso de Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Férias não provenientes de Aviso de Férias: Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Prorrog. Afast. Aux maternidade: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Programa Empresa Cidadã.\nPara os demais afastamentos: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                            break;
                        case "codMotAfast":
                            item.CampoInvalidoIxsatro = "Para motivo de afastamento 11: eSocial\nPara demais motivos de afastamento: Motivo do Afastamento";
                            item.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                            break;
                    }
                    break;
            }
        }
    }

    //Metodo de Dicionario de campos
    public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
    {
        return new Dictionary<string, string>
        {
            { "empresa", BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") },
            { "funcionario", BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario") },
            { "nomefuncionario", BuscarTag<string>(BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario") }
        };
    }

    //Realizar Validacao
    public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
    {
        XDocument xdoc = XDocument.Load(inDiretorioEvento.FullName);
        List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
        xdoc.Validate(BuscaEsquema.BuscarEsquema("evtAdmissao"), (o, e) =>
        {
            Ocorrencia ocorrencia = new Ocorrencia();
            ocorrencia.IdentificarCampoInvalido(o, e);
            if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dependente")
            {
                var elemento = (XElement)o;
                ocorrencia.CampoInvalidoEsocial = ocorrencia.CampoInvalidoEsocial + " - " + elemento.Parent.Elements().FirstOrDefault(x => x.Name.LocalName == "nmDep")?.Value;
            }
            if (Parametro.TelaCargaInicial == TelaCargaInicial.CargaInicial)
            {
                ocorrencia.CodigoEvento = "S-2200";
                ocorrencia.DescricaoChaveEvento = "Empresa";
                ocorrencia.ValorChaveEvento = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, ValorPorChave["empresa"]);
                ocorrencia.DescricaoChaveComplementarEvento = "Funcionário";
                ocorrencia.ValorChaveComplementarEvento = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, ValorPorChave["funcionario"]) +
                    " - " + ValorPorChave["nomefuncionario"];
            }
            ocorrencias.Add(ocorrencia);
        });
        return ocorrencias;
    }
}
}
