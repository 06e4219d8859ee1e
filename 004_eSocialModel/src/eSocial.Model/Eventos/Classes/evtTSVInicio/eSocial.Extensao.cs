using eSocial.Model.Conversores;
using eSocial.Model.Eventos.Classes.evtAdmissao;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTSVInicio
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        private eSocialEvtTSVInicio evtTSVInicioField;

        /// <remarks/>
        public eSocialEvtTSVInicio evtTSVInicio
        {
            get
            {
                return this.evtTSVInicioField;
            }
            set
            {
                this.evtTSVInicioField = value;
            }
        }

        private SignatureType signatureField;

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

        public eSocial() : base("evtTSVInicio", "S2300", 2)
        {
            //Inicializador em branco para Serialize
        }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
        : base("evtTSVInicio", "S2300", 2,
              inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador", null).BuscarTag<string>("nrinsc", null),
              inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador", null).BuscarTag<SByte>("tpinsc", null),
              inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (this.Id == null)
                return;

            this.evtTSVInicio = new eSocialEvtTSVInicio();

            this.evtTSVInicio.Id = Id;
            this.Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            this.ValoresChave = ", " +
                                "'" + EscaparLiteral(inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("metadados", null).BuscarTag<string>("empresa", null)) + "', " +
                                "'" + EscaparLiteral(inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("metadados", null).BuscarTag<string>("funcionario", null)) + "', " +
                                "'" + EscaparLiteral(inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("metadados", null).BuscarTag<string>("nomefuncionario", null)) + "'";
        }

        private static string EscaparLiteral(string inValor)
        {
            return inValor?.Replace("'", "''");
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            //Tag --> ideEvento
            if (!inNotificacao.TagNulaOuBranca("ideevento") && inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var vIdeEvento = inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento", null);

                this.evtTSVInicio.ideEvento = new T_ideEvento_trab();

                if (!vIdeEvento.TagNulaOuBranca("indretif"))
                {
                    this.evtTSVInicio.ideEvento.indRetif = vIdeEvento.BuscarTagSbyte("indretif");
                }

                if (!vIdeEvento.TagNulaOuBranca("nrrecibo"))
                {
                    this.evtTSVInicio.ideEvento.nrRecibo = vIdeEvento.BuscarTag<string>("nrrecibo", null);
                }

                if (!vIdeEvento.TagNulaOuBranca("tpamb"))
                {
                    this.evtTSVInicio.ideEvento.tpAmb = vIdeEvento.BuscarTagSbyte("tpamb");
                }

                this.evtTSVInicio.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador; // nao contemplado
                this.evtTSVInicio.ideEvento.verProc = Parametro.Versao.ToString(); // nao contemplado
            }
                        
            //Tag --> ideEmpregador
            if (!inNotificacao.TagNulaOuBranca("ideempregador") && inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var vIdeEmpregador = inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador", null);

                this.evtTSVInicio.ideEmpregador = new T_ideEmpregador();

                if (!vIdeEmpregador.TagNulaOuBranca("tpinsc"))
                {
                    this.evtTSVInicio.ideEmpregador.tpInsc = vIdeEmpregador.BuscarTagSbyte("tpinsc");
                }

                if (!vIdeEmpregador.TagNulaOuBranca("nrinsc"))
                {
                    this.evtTSVInicio.ideEmpregador.nrInsc = vIdeEmpregador.BuscarTag<string>("nrinsc", null);
                }
                else { return; }

            }

            //Tag trabalhador
            if (!inNotificacao.TagNulaOuBranca("trabalhador") && inNotificacao["trabalhador"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var vTrabalhador = inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("trabalhador", null);

                this.evtTSVInicio.trabalhador = new eSocialEvtTSVInicioTrabalhador();

                if (!vTrabalhador.TagNulaOuBranca("cpftrab"))
                {
                    this.evtTSVInicio.trabalhador.cpfTrab = vTrabalhador.BuscarTag<string>("cpftrab", null);
                }
                if (!vTrabalhador.TagNulaOuBranca("nmtrab"))
                {
                    this.evtTSVInicio.trabalhador.nmTrab = vTrabalhador.BuscarTag<string>("nmtrab", null);
                }
                if (!vTrabalhador.TagNulaOuBranca("sexo"))
                {
                    this.evtTSVInicio.trabalhador.sexo = ConversorEnumGenerico.ToEnum<TS_sexoTrab>(vTrabalhador.BuscarTag<string>("sexo", null));
                }
                if (!vTrabalhador.TagNulaOuBranca("racacor"))
                {
                    this.evtTSVInicio.trabalhador.racaCor = vTrabalhador.BuscarTagSbyte("racacor");
                }
                if (!vTrabalhador.TagNulaOuBranca("estciv"))
                {
                    this.evtTSVInicio.trabalhador.estCiv = vTrabalhador.BuscarTagSbyte("estciv");
                    this.evtTSVInicio.trabalhador.estCivSpecified = true;
                }
                if (!vTrabalhador.TagNulaOuBranca("grauinstr"))
                {
                    this.evtTSVInicio.trabalhador.grauInstr = ConversorEnumGenerico.ToEnumItem<TS_grauInstr>(vTrabalhador.BuscarTag<string>("grauinstr", null));
                }
                if (!vTrabalhador.TagNulaOuBranca("nmsoc"))
                {
                    this.evtTSVInicio.trabalhador.nmSoc = vTrabalhador.BuscarTag<string>("nmsoc", null);
                }

                //Tag nascimento
                if (!vTrabalhador.TagNulaOuBranca("nascimento") && vTrabalhador["nascimento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vNascimento = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JObject>("nascimento", null);

                    this.evtTSVInicio.trabalhador.nascimento = new T_nascimento();

                    if (!vNascimento.TagNulaOuBranca("dtnascto"))
                    {
                        this.evtTSVInicio.trabalhador.nascimento.dtNascto = vNascimento.BuscarTagDateTime("dtnascto");
                    }
                    if (!vNascimento.TagNulaOuBranca("paisnascto"))
                    {
                        this.evtTSVInicio.trabalhador.nascimento.paisNascto = vNascimento.BuscarTag<string>("paisnascto", null);
                    }
                    if (!vNascimento.TagNulaOuBranca("paisnac"))
                    {
                        this.evtTSVInicio.trabalhador.nascimento.paisNac = vNascimento.BuscarTag<string>("paisnac", null);
                    }

                }

                //Tag endereco
                if (!vTrabalhador.TagNulaOuBranca("endereco") && vTrabalhador["endereco"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vEndereco = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JObject>("endereco", null);

                    this.evtTSVInicio.trabalhador.endereco = new eSocialEvtTSVInicioTrabalhadorEndereco();

                    //Tag brasil
                    if (!vEndereco.TagNulaOuBranca("brasil") && vEndereco["brasil"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vBrasil = vEndereco.BuscarTag<Newtonsoft.Json.Linq.JObject>("brasil", null);

                        this.evtTSVInicio.trabalhador.endereco.Item = new T_endereco_brasil();
                        T_endereco_brasil vItem = (T_endereco_brasil)this.evtTSVInicio.trabalhador.endereco.Item;

                        if (!vBrasil.TagNulaOuBranca("tplograd"))
                        {
                            vItem.tpLograd = vBrasil.BuscarTag<string>("tplograd", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("dsclograd"))
                        {
                            vItem.dscLograd = vBrasil.BuscarTag<string>("dsclograd", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("nrlograd"))
                        {
                            vItem.nrLograd = vBrasil.BuscarTag<string>("nrlograd", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("complemento"))
                        {
                            vItem.complemento = vBrasil.BuscarTag<string>("complemento", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("bairro"))
                        {
                            vItem.bairro = vBrasil.BuscarTag<string>("bairro", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("cep"))
                        {
                            vItem.cep = vBrasil.BuscarTag<string>("cep", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("codmunic"))
                        {
                            vItem.codMunic = vBrasil.BuscarTag<string>("codmunic", null);
                        }
                        if (!vBrasil.TagNulaOuBranca("uf"))
                        {
                            var vCodigoUF = ConversorUF.ToCodigoUF(vBrasil.BuscarTag<string>("uf", null));
                            if (vCodigoUF != 99)
                            {
                                vItem.uf = (TS_uf)vCodigoUF;
                            }
                        }

                    }

                    //Tag exterior
                    if (!vEndereco.TagNulaOuBranca("exterior") && vEndereco["exterior"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vExterior = vEndereco.BuscarTag<Newtonsoft.Json.Linq.JObject>("exterior", null);

                        this.evtTSVInicio.trabalhador.endereco.Item = new T_endereco_exterior();
                        T_endereco_exterior vItem = (T_endereco_exterior)this.evtTSVInicio.trabalhador.endereco.Item;

                        if (!vExterior.TagNulaOuBranca("paisresid"))
                        {
                            vItem.paisResid = vExterior.BuscarTag<string>("paisresid", null);
                        }
                        if (!vExterior.TagNulaOuBranca("dsclograd"))
                        {
                            vItem.dscLograd = vExterior.BuscarTag<string>("dsclograd", null);
                        }
                        if (!vExterior.TagNulaOuBranca("nrlograd"))
                        {
                            vItem.nrLograd = vExterior.BuscarTag<string>("nrlograd", null);
                        }
                        if (!vExterior.TagNulaOuBranca("complemento"))
                        {
                            vItem.complemento = vExterior.BuscarTag<string>("complemento", null);
                        }
                        if (!vExterior.TagNulaOuBranca("bairro"))
                        {
                            vItem.bairro = vExterior.BuscarTag<string>("bairro", null);
                        }
                        if (!vExterior.TagNulaOuBranca("nmcid"))
                        {
                            vItem.nmCid = vExterior.BuscarTag<string>("nmcid", null);
                        }
                        if (!vExterior.TagNulaOuBranca("codpostal"))
                        {
                            vItem.codPostal = vExterior.BuscarTag<string>("codpostal", null);
                        }

                    }
                }

                //Tag trabImig
                if (!vTrabalhador.TagNulaOuBranca("trabimig") && vTrabalhador["trabimig"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vTrabalhadorImigrante = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JObject>("trabimig", null);

                    this.evtTSVInicio.trabalhador.trabImig = new eSocialEvtTSVInicioTrabalhadorTrabImig();

                    if (!vTrabalhadorImigrante.TagNulaOuBranca("tmpresid"))
                    {
                        this.evtTSVInicio.trabalhador.trabImig.tmpResid = vTrabalhadorImigrante.BuscarTagSbyte("tmpresid");
                        this.evtTSVInicio.trabalhador.trabImig.tmpResidSpecified = true;
                    }
                    if (!vTrabalhadorImigrante.TagNulaOuBranca("conding"))
                    {
                        this.evtTSVInicio.trabalhador.trabImig.condIng = vTrabalhadorImigrante.BuscarTagSbyte("conding");
                    }
                }

                //tag infoDeficiencia
                if (!vTrabalhador.TagNulaOuBranca("infodeficiencia") && vTrabalhador["infodeficiencia"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vInfoDeficiencia = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JObject>("infodeficiencia", null);

                    this.evtTSVInicio.trabalhador.infoDeficiencia = new eSocialEvtTSVInicioTrabalhadorInfoDeficiencia();

                    if (!vInfoDeficiencia.TagNulaOuBranca("deffisica"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.defFisica = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("deffisica", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("defvisual"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.defVisual = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("defvisual", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("defauditiva"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.defAuditiva = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("defauditiva", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("defmental"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.defMental = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("defmental", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("defintelectual"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.defIntelectual = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("defintelectual", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("reabreadap"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.reabReadap = ConversorEnumGenerico.ToEnum<TS_defFisica>(vInfoDeficiencia.BuscarTag<string>("reabreadap", null));
                    }
                    if (!vInfoDeficiencia.TagNulaOuBranca("observacao"))
                    {
                        this.evtTSVInicio.trabalhador.infoDeficiencia.observacao = vInfoDeficiencia.BuscarTag<string>("observacao", null);
                    }

                }

                //tag dependente                
                if (!vTrabalhador.TagNulaOuBranca("dependente") && vTrabalhador["dependente"].Type == Newtonsoft.Json.Linq.JTokenType.Array)
                {
                    var vDependentes = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JArray>("dependente", null);

                    this.evtTSVInicio.trabalhador.dependente = new eSocialEvtTSVInicioTrabalhadorDependente[vDependentes.Count];
                    for (int i = 0; i < vDependentes.Count; i++)
                    {
                        this.evtTSVInicio.trabalhador.dependente[i] = new eSocialEvtTSVInicioTrabalhadorDependente();

                        var vItem = this.evtTSVInicio.trabalhador.dependente[i];
                        var vDependente = vDependentes[i].Value<Newtonsoft.Json.Linq.JObject>();

                        if (!vDependente.TagNulaOuBranca("tpdep"))
                        {
                            vItem.tpDep = vDependente.BuscarTag<string>("tpdep", null);
                        }
                        if (!vDependente.TagNulaOuBranca("nmdep"))
                        {
                            vItem.nmDep = vDependente.BuscarTag<string>("nmdep", null);
                        }
                        if (!vDependente.TagNulaOuBranca("dtnascto"))
                        {
                            vItem.dtNascto = vDependente.BuscarTagDateTime("dtnascto");
                        }
                        if (!vDependente.TagNulaOuBranca("cpfdep"))
                        {
                            vItem.cpfDep = vDependente.BuscarTag<string>("cpfdep", null);
                        }
                        if (!vDependente.TagNulaOuBranca("depirrf"))
                        {
                            vItem.depIRRF = ConversorEnumGenerico.ToEnum<TS_defFisica>(vDependente.BuscarTag<string>("depirrf", null));
                        }
                        if (!vDependente.TagNulaOuBranca("depsf"))
                        {
                            vItem.depSF = ConversorEnumGenerico.ToEnum<TS_defFisica>(vDependente.BuscarTag<string>("depsf", null));
                        }
                        if (!vDependente.TagNulaOuBranca("inctrab"))
                        {
                            vItem.incTrab = ConversorEnumGenerico.ToEnum<TS_defFisica>(vDependente.BuscarTag<string>("inctrab", null));
                        }
                        if (!vDependente.TagNulaOuBranca("descrdep"))
                        {
                            vItem.descrDep = vDependente.BuscarTag<string>("descrdep", null);
                        }
                    }
                }

                //tag contato
                if (!vTrabalhador.TagNulaOuBranca("contato") && vTrabalhador["contato"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vContato = vTrabalhador.BuscarTag<Newtonsoft.Json.Linq.JObject>("contato", null);

                    this.evtTSVInicio.trabalhador.contato = new T_contato();

                    if (!vContato.TagNulaOuBranca("foneprinc"))
                    {
                        this.evtTSVInicio.trabalhador.contato.fonePrinc = vContato.BuscarTag<string>("foneprinc", null);
                    }
                    if (!vContato.TagNulaOuBranca("emailprinc"))
                    {
                        this.evtTSVInicio.trabalhador.contato.emailPrinc = vContato.BuscarTag<string>("emailprinc", null);
                    }
                }
            }

            //Tag infoTSVInicio
            if (!inNotificacao.TagNulaOuBranca("infotsvinicio") && inNotificacao["infotsvinicio"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var vInfoTSVInicio = inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("infotsvinicio", null);

                this.evtTSVInicio.infoTSVInicio = new eSocialEvtTSVInicioInfoTSVInicio();

                if (!vInfoTSVInicio.TagNulaOuBranca("cadini"))
                {
                    this.evtTSVInicio.infoTSVInicio.cadIni = ConversorEnumGenerico.ToEnum<eSocialEvtTSVInicioInfoTSVInicioCadIni>(vInfoTSVInicio.BuscarTag<string>("cadini", null));
                }
                if (!vInfoTSVInicio.TagNulaOuBranca("matricula"))
                {
                    this.evtTSVInicio.infoTSVInicio.matricula = vInfoTSVInicio.BuscarTag<string>("matricula", null);
                }
                if (!vInfoTSVInicio.TagNulaOuBranca("codcateg"))
                {
                    this.evtTSVInicio.infoTSVInicio.codCateg = vInfoTSVInicio.BuscarTag<string>("codcateg", null);
                }
                if (!vInfoTSVInicio.TagNulaOuBranca("dtinicio"))
                {
                    this.evtTSVInicio.infoTSVInicio.dtInicio = vInfoTSVInicio.BuscarTagDateTime("dtinicio");
                }
                if (!vInfoTSVInicio.TagNulaOuBranca("nrproctrab"))
                {
                    this.evtTSVInicio.infoTSVInicio.nrProcTrab = vInfoTSVInicio.BuscarTag<string>("nrproctrab", null);
                }
                if (!vInfoTSVInicio.TagNulaOuBranca("natatividade"))
                {
                    this.evtTSVInicio.infoTSVInicio.natAtividade = vInfoTSVInicio.BuscarTagSbyte("natatividade");
                    this.evtTSVInicio.infoTSVInicio.natAtividadeSpecified = true;
                }

                //tag infoComplementares
                if (!vInfoTSVInicio.TagNulaOuBranca("infocomplementares") && vInfoTSVInicio["infocomplementares"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vInfoComplementares = vInfoTSVInicio.BuscarTag<Newtonsoft.Json.Linq.JObject>("infocomplementares", null);

                    this.evtTSVInicio.infoTSVInicio.infoComplementares = new eSocialEvtTSVInicioInfoTSVInicioInfoComplementares();

                    //tag cargoFuncao
                    if (!vInfoComplementares.TagNulaOuBranca("cargofuncao") && vInfoComplementares["cargofuncao"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vCargoFuncao = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("cargofuncao", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.cargoFuncao = new eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresCargoFuncao();

                        if (!vCargoFuncao.TagNulaOuBranca("nmcargo"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.cargoFuncao.nmCargo = vCargoFuncao.BuscarTag<string>("nmcargo", null);
                        }
                        if (!vCargoFuncao.TagNulaOuBranca("cbocargo"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.cargoFuncao.CBOCargo = vCargoFuncao.BuscarTag<string>("cbocargo", null);
                        }
                        if (!vCargoFuncao.TagNulaOuBranca("nmfuncao"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.cargoFuncao.nmFuncao = vCargoFuncao.BuscarTag<string>("nmfuncao", null);
                        }
                        if (!vCargoFuncao.TagNulaOuBranca("cbofuncao"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.cargoFuncao.CBOFuncao = vCargoFuncao.BuscarTag<string>("cbofuncao", null);
                        }
                    }

                    //tag remuneracao
                    if (!vInfoComplementares.TagNulaOuBranca("remuneracao") && vInfoComplementares["remuneracao"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vRemuneracao = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("remuneracao", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.remuneracao = new T_remuneracao();

                        if (!vRemuneracao.TagNulaOuBranca("vrsalfx"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.remuneracao.vrSalFx = vRemuneracao.BuscarTagDecimal("vrsalfx", 0, 2);
                        }
                        if (!vRemuneracao.TagNulaOuBranca("undsalfixo"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.remuneracao.undSalFixo = vRemuneracao.BuscarTagSbyte("undsalfixo");
                        }
                        if (!vRemuneracao.TagNulaOuBranca("dscsalvar"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.remuneracao.dscSalVar = vRemuneracao.BuscarTag<string>("dscsalvar", null);
                        }
                    }

                    //tag fgts
                    if (!vInfoComplementares.TagNulaOuBranca("fgts") && vInfoComplementares["fgts"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vFGTS = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("fgts", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.FGTS = new eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresFGTS();

                        if (!vFGTS.TagNulaOuBranca("dtopcfgts"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.FGTS.dtOpcFGTS = vFGTS.BuscarTagDateTime("dtopcfgts");
                        }
                    }

                    //tag infoDirigenteSindical
                    if (!vInfoComplementares.TagNulaOuBranca("infodirigentesindical") && vInfoComplementares["infodirigentesindical"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vInfoDirigenteSindical = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("infodirigentesindical", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical = new eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoDirigenteSindical();

                        if (!vInfoDirigenteSindical.TagNulaOuBranca("categorig"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.categOrig = vInfoDirigenteSindical.BuscarTag<string>("categorig", null);
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("tpinsc"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.tpInsc = vInfoDirigenteSindical.BuscarTagSbyte("tpinsc");
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.tpInscSpecified = true;
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("nrinsc"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.nrInsc = vInfoDirigenteSindical.BuscarTag<string>("nrinsc", null);
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("dtadmorig"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.dtAdmOrig = vInfoDirigenteSindical.BuscarTagDateTime("dtadmorig");
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.dtAdmOrigSpecified = true;
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("matricorig"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.matricOrig = vInfoDirigenteSindical.BuscarTag<string>("matricorig", null);
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("tpregtrab"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.tpRegTrab = vInfoDirigenteSindical.BuscarTagSbyte("tpregtrab");
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.tpRegTrabSpecified = true;
                        }
                        if (!vInfoDirigenteSindical.TagNulaOuBranca("tpregprev"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoDirigenteSindical.tpRegPrev = vInfoDirigenteSindical.BuscarTagSbyte("tpregprev");
                        }
                    }

                    //tag infoTrabCedido
                    if (!vInfoComplementares.TagNulaOuBranca("infotrabcedido") && vInfoComplementares["infotrabcedido"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vInfoTrabCedido = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("infotrabcedido", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido = new eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoTrabCedido();

                        if (!vInfoTrabCedido.TagNulaOuBranca("categorig"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.categOrig = vInfoTrabCedido.BuscarTag<string>("categorig", null);
                        }
                        if (!vInfoTrabCedido.TagNulaOuBranca("cnpjcednt"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.cnpjCednt = vInfoTrabCedido.BuscarTag<string>("cnpjcednt", null);
                        }
                        if (!vInfoTrabCedido.TagNulaOuBranca("matricced"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.matricCed = vInfoTrabCedido.BuscarTag<string>("matricced", null);
                        }
                        if (!vInfoTrabCedido.TagNulaOuBranca("dtadmced"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.dtAdmCed = vInfoTrabCedido.BuscarTagDateTime("dtadmced");
                        }
                        if (!vInfoTrabCedido.TagNulaOuBranca("tpregtrab"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.tpRegTrab = vInfoTrabCedido.BuscarTagSbyte("tpregtrab");
                        }
                        if (!vInfoTrabCedido.TagNulaOuBranca("tpregprev"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoTrabCedido.tpRegPrev = vInfoTrabCedido.BuscarTagSbyte("tpregprev");
                        }
                    }

                    //tag infoEstagiario
                    if (!vInfoComplementares.TagNulaOuBranca("infoestagiario") && vInfoComplementares["infoestagiario"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vInfoEstagiario = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("infoestagiario", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario = new T_infoEstagiario();

                        if (!vInfoEstagiario.TagNulaOuBranca("natestagio"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.natEstagio = ConversorEnumGenerico.ToEnum<T_infoEstagiarioNatEstagio>(vInfoEstagiario.BuscarTag<string>("natestagio", null));
                        }
                        if (!vInfoEstagiario.TagNulaOuBranca("nivestagio"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.nivEstagio = vInfoEstagiario.BuscarTagSbyte("nivestagio");
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.nivEstagioSpecified = true;
                        }
                        if (!vInfoEstagiario.TagNulaOuBranca("areaatuacao"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.areaAtuacao = vInfoEstagiario.BuscarTag<string>("areaatuacao", null);
                        }
                        if (!vInfoEstagiario.TagNulaOuBranca("nrapol"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.nrApol = vInfoEstagiario.BuscarTag<string>("nrapol", null);
                        }
                        if (!vInfoEstagiario.TagNulaOuBranca("dtprevterm"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.dtPrevTerm = vInfoEstagiario.BuscarTagDateTime("dtprevterm");
                        }

                        //tag instEnsino
                        if (!vInfoEstagiario.TagNulaOuBranca("instensino") && vInfoEstagiario["instensino"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                        {
                            var vInstEnsino = vInfoEstagiario.BuscarTag<Newtonsoft.Json.Linq.JObject>("instensino", null);

                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino = new T_infoEstagiarioInstEnsino();

                            if (!vInstEnsino.TagNulaOuBranca("cnpjinstensino"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.cnpjInstEnsino = vInstEnsino.BuscarTag<string>("cnpjinstensino", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("nmrazao"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.nmRazao = vInstEnsino.BuscarTag<string>("nmrazao", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("dsclograd"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.dscLograd = vInstEnsino.BuscarTag<string>("dsclograd", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("nrlograd"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.nrLograd = vInstEnsino.BuscarTag<string>("nrlograd", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("bairro"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.bairro = vInstEnsino.BuscarTag<string>("bairro", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("cep"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.cep = vInstEnsino.BuscarTag<string>("cep", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("codmunic"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.codMunic = vInstEnsino.BuscarTag<string>("codmunic", null);
                            }
                            if (!vInstEnsino.TagNulaOuBranca("uf"))
                            {
                                var vCodigoUF = ConversorUF.ToCodigoUF(vInstEnsino.BuscarTag<string>("uf", null));
                                if (vCodigoUF != 99)
                                {
                                    this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.uf = (TS_uf)vCodigoUF;
                                    this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.instEnsino.ufSpecified = true;
                                }
                            }

                        }

                        //tag ageIntegracao
                        if (!vInfoEstagiario.TagNulaOuBranca("ageintegracao") && vInfoEstagiario["ageintegracao"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                        {
                            var vAgenteIntegracao = vInfoEstagiario.BuscarTag<Newtonsoft.Json.Linq.JObject>("ageintegracao", null);

                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.ageIntegracao = new T_infoEstagiarioAgeIntegracao();

                            if (!vAgenteIntegracao.TagNulaOuBranca("cnpjagntinteg"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.ageIntegracao.cnpjAgntInteg = vAgenteIntegracao.BuscarTag<string>("cnpjagntinteg", null);
                            }
                        }

                        //tag supervisorEstagio
                        if (!vInfoEstagiario.TagNulaOuBranca("supervisorestagio") && vInfoEstagiario["supervisorestagio"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                        {
                            var vSupervisorEstagio = vInfoEstagiario.BuscarTag<Newtonsoft.Json.Linq.JObject>("supervisorestagio", null);

                            this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.supervisorEstagio = new T_infoEstagiarioSupervisorEstagio();

                            if (!vSupervisorEstagio.TagNulaOuBranca("cpfsupervisor"))
                            {
                                this.evtTSVInicio.infoTSVInicio.infoComplementares.infoEstagiario.supervisorEstagio.cpfSupervisor = vSupervisorEstagio.BuscarTag<string>("cpfsupervisor", null);
                            }
                        }
                    }

                    //tag localTrabGeral
                    if (!vInfoComplementares.TagNulaOuBranca("localtrabgeral") && vInfoComplementares["localtrabgeral"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        var vLocalTrabGeral = vInfoComplementares.BuscarTag<Newtonsoft.Json.Linq.JObject>("localtrabgeral", null);

                        this.evtTSVInicio.infoTSVInicio.infoComplementares.localTrabGeral = new T_localTrabGeral();

                        if (!vLocalTrabGeral.TagNulaOuBranca("tpinsc"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.localTrabGeral.tpInsc = vLocalTrabGeral.BuscarTagSbyte("tpinsc");
                        }
                        if (!vLocalTrabGeral.TagNulaOuBranca("nrinsc"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.localTrabGeral.nrInsc = vLocalTrabGeral.BuscarTag<string>("nrinsc", null);
                        }
                        if (!vLocalTrabGeral.TagNulaOuBranca("desccomp"))
                        {
                            this.evtTSVInicio.infoTSVInicio.infoComplementares.localTrabGeral.descComp = vLocalTrabGeral.BuscarTag<string>("desccomp", null);
                        }
                    }

                }

                //tag mudancaCPF
                if (!vInfoTSVInicio.TagNulaOuBranca("mudancacpf") && vInfoTSVInicio["mudancacpf"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vMudancaCPF = vInfoTSVInicio.BuscarTag<Newtonsoft.Json.Linq.JObject>("mudancacpf", null);

                    this.evtTSVInicio.infoTSVInicio.mudancaCPF = new eSocialEvtTSVInicioInfoTSVInicioMudancaCPF();

                    if (!vMudancaCPF.TagNulaOuBranca("cpfant"))
                    {
                        this.evtTSVInicio.infoTSVInicio.mudancaCPF.cpfAnt = vMudancaCPF.BuscarTag<string>("cpfant", null);
                    }
                    if (!vMudancaCPF.TagNulaOuBranca("matricant"))
                    {
                        this.evtTSVInicio.infoTSVInicio.mudancaCPF.matricAnt = vMudancaCPF.BuscarTag<string>("matricant", null);
                    }
                    if (!vMudancaCPF.TagNulaOuBranca("dtaltcpf"))
                    {
                        this.evtTSVInicio.infoTSVInicio.mudancaCPF.dtAltCPF = vMudancaCPF.BuscarTagDateTime("dtaltcpf");
                    }
                    if (!vMudancaCPF.TagNulaOuBranca("observacao"))
                    {
                        this.evtTSVInicio.infoTSVInicio.mudancaCPF.observacao = vMudancaCPF.BuscarTag<string>("observacao", null);
                    }
                }

                //tag afastamento
                if (!vInfoTSVInicio.TagNulaOuBranca("afastamento") && vInfoTSVInicio["afastamento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vAfastamento = vInfoTSVInicio.BuscarTag<Newtonsoft.Json.Linq.JObject>("afastamento", null);

                    this.evtTSVInicio.infoTSVInicio.afastamento = new eSocialEvtTSVInicioInfoTSVInicioAfastamento();

                    if (!vAfastamento.TagNulaOuBranca("dtiniafast"))
                    {
                        this.evtTSVInicio.infoTSVInicio.afastamento.dtIniAfast = vAfastamento.BuscarTagDateTime("dtiniafast");
                    }
                    if (!vAfastamento.TagNulaOuBranca("codmotafast"))
                    {
                        this.evtTSVInicio.infoTSVInicio.afastamento.codMotAfast = vAfastamento.BuscarTag<string>("codmotafast", null);
                    }
                }

                //tag termino
                if (!vInfoTSVInicio.TagNulaOuBranca("termino") && vInfoTSVInicio["termino"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    var vTermino = vInfoTSVInicio.BuscarTag<Newtonsoft.Json.Linq.JObject>("termino", null);

                    this.evtTSVInicio.infoTSVInicio.termino = new eSocialEvtTSVInicioInfoTSVInicioTermino();

                    if (!vTermino.TagNulaOuBranca("dtterm"))
                    {
                        this.evtTSVInicio.infoTSVInicio.termino.dtTerm = vTermino.BuscarTagDateTime("dtterm");
                    }
                }

            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                var vCampoInvalidoEsocial = ocorrencia.CampoInvalidoEsocial;
                switch (vCampoInvalidoEsocial)
                {
                    case null:
                        break;

                    //trabalhador
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "nmTrab":
                        ocorrencia.CampoInvalidoIxsatro = "Nome Completo do Funcionário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "sexo":
                        ocorrencia.CampoInvalidoIxsatro = "Masculino/Feminino";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1 > Quadro Sexo.";
                        break;
                    case "racaCor":
                        ocorrencia.CampoInvalidoIxsatro = "Raça Cor";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "estCiv":
                        ocorrencia.CampoInvalidoIxsatro = "Estado Civil";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "grauInstr":
                        ocorrencia.CampoInvalidoIxsatro = "Escolaridade";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                        break;
                    case "nmSoc":
                        ocorrencia.CampoInvalidoIxsatro = "Nome Social (Travesti/Transexual)";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;

                    //trabalhador.nascimento
                    case var _ when vCampoInvalidoEsocial.Contains("dtNascto"):
                        ocorrencia.CampoInvalidoIxsatro = "Data Nascimento";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "nascimento")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dependente")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        }
                        break;
                    case "codMunic":
                        ocorrencia.CampoInvalidoIxsatro = "Município";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "uf":
                        ocorrencia.CampoInvalidoIxsatro = "UF";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "paisNascto":
                        ocorrencia.CampoInvalidoIxsatro = "País Nascimento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "paisNac":
                        ocorrencia.CampoInvalidoIxsatro = "País Nacionalidade";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Estrangeiro.";
                        break;

                    //endereco
                    case "tpLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Logradouro";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        break;
                    case "dscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Logradouro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "tpLograd, dscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Logradouro e/ou Logradouro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        break;
                    case "nrLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Número";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "complemento":
                        ocorrencia.CampoInvalidoIxsatro = "Complemento";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        break;
                    case "complemento, bairro, nmCid":
                        ocorrencia.CampoInvalidoIxsatro = "Complemento, Bairro e/ou Cidade";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        break;
                    case "bairro, nmCid":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro e/ou Cidade";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        break;
                    case "bairro":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "exterior")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "cep":
                        ocorrencia.CampoInvalidoIxsatro = "CEP";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "brasil")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "instEnsino")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        }
                        break;
                    case "paisResid":
                        ocorrencia.CampoInvalidoIxsatro = "País Residência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        break;
                    case "nmCid":
                        ocorrencia.CampoInvalidoIxsatro = "Cidade";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        break;
                    case "codPostal":
                        ocorrencia.CampoInvalidoIxsatro = "Código Postal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Exterior.";
                        break;

                    //trabImig
                    case "tmpResid":
                        ocorrencia.CampoInvalidoIxsatro = "Tempo de Residência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Informações do Trabalhador Imigrante.";
                        break;
                    case "condIng":
                        ocorrencia.CampoInvalidoIxsatro = "Condição de Ingresso";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Informações do Trabalhador Imigrante.";
                        break;

                    //infoDeficiencia
                    case "defFisica":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Física";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "defVisual":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Visual";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "defAuditiva":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Auditiva";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "defMental":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Mental";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "defIntelectual":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Intelectual";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "reabReadap":
                        ocorrencia.CampoInvalidoIxsatro = "Trabalhador Reabilitado";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;
                    case "observacao":
                        ocorrencia.CampoInvalidoIxsatro = "Observações";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    //dependente
                    case var _ when vCampoInvalidoEsocial.Contains("tpDep"):
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Parentesco";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("nmDep"):
                        ocorrencia.CampoInvalidoIxsatro = "Nome do Dependente";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("cpfDep"):
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("depIRRF"):
                        ocorrencia.CampoInvalidoIxsatro = "Dependente IR";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("depSF"):
                        ocorrencia.CampoInvalidoIxsatro = "Dependente Salário Família";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("incTrab"):
                        ocorrencia.CampoInvalidoIxsatro = "Incapacidade física ou mental para o trabalho";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";
                        break;
                    case var _ when vCampoInvalidoEsocial.Contains("descrDep"):
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    //contato
                    case "fonePrinc":
                        ocorrencia.CampoInvalidoIxsatro = "DDD + Telefone Principal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                        break;
                    case "emailPrinc":
                        ocorrencia.CampoInvalidoIxsatro = "E-mail Principal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                        break;

                    //infoTSVInicio
                    case "codCateg":
                        ocorrencia.CampoInvalidoIxsatro = "Categoria eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "matricula":
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "dtInicio":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Admissão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "nrProcTrab":
                        ocorrencia.CampoInvalidoIxsatro = "Número do Processo Admissão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;

                    //cargoFuncao
                    case "nmCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "CBOCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;

                    //remuneracao
                    case "vrSalFx":
                        ocorrencia.CampoInvalidoIxsatro = "Valor do Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "undSalFixo":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "dscSalVar":
                        ocorrencia.CampoInvalidoIxsatro = "Descrição Salário Variável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;

                    //FGTS
                    case "dtOpcFGTS":
                        ocorrencia.CampoInvalidoIxsatro = "Data de Opção";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Quadro FGTS.";
                        break;

                    //infoEstagiario
                    case "natEstagio":
                        ocorrencia.CampoInvalidoIxsatro = "Estágio Obrigatório";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "nivEstagio":
                        ocorrencia.CampoInvalidoIxsatro = "Nível do estágio";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "areaAtuacao":
                        ocorrencia.CampoInvalidoIxsatro = "Área de atuação";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "nrApol":
                        ocorrencia.CampoInvalidoIxsatro = "Nro. Apólice de Seguros";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "dtPrevTerm":
                        ocorrencia.CampoInvalidoIxsatro = "Término Estágio";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;

                    //instEnsino
                    case "cnpjInstEnsino":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "nmRazao":
                        ocorrencia.CampoInvalidoIxsatro = "Instituição de Ensino";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;

                    //ageIntegracao
                    case "cnpjAgntInteg":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Agente de Integração.";
                        break;

                    //supervisorEstagio
                    case "cpfSupervisor":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Supervisor do Estágio.";
                        break;

                    //localTrabGeral
                    case "tpInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "nrInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "descComp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    //afastamento
                    case "dtIniAfast":
                        ocorrencia.CampoInvalidoIxsatro = "Para Férias: Início das Férias\nPara Prorrog. Afast. Aux maternidade: Dt. Início\nPara os demais afastamentos: Dt. Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Para Férias provenientes de Aviso de Férias: Férias > Aviso de Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Férias não provenientes de Aviso de Férias: Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Prorrog. Afast. Aux maternidade: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Programa Empresa Cidadã.\nPara os demais afastamentos: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;
                    case "codMotAfast":
                        ocorrencia.CampoInvalidoIxsatro = "Para motivo de afastamento 11: eSocial\nPara demais motivos de afastamento: Motivo do Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    //termino
                    case "dtTerm":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Término Contrato";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var vEsquemaXML = XDocument.Load(inDiretorioEvento.FullName);
            var vOcorrencias = new List<Ocorrencia>();

            vEsquemaXML.Validate(BuscaEsquema.BuscarEsquema("evtTSVInicio"), (o, e) =>
            {
                var vOcorrencia = new Ocorrencia();
                vOcorrencia.IdentificarCampoInvalido(o, e);

                if (vOcorrencia.PrimeiroPaiCampoInvalidoEsocial == "dependente")
                {
                    XElement vElemento = (XElement)o;
                    vOcorrencia.CampoInvalidoEsocial = vOcorrencia.CampoInvalidoEsocial +
                                                       " - " +
                                                       vElemento.Parent.Elements().FirstOrDefault(x => x.Name.LocalName == "nmDep")?.Value;
                }

                if (Parametro.TelaCargaInicial == Enumeraveis.TelaCargaInicial.CargaInicial)
                {
                    vOcorrencia.CodigoEvento = "S-2300";

                    vOcorrencia.DescricaoChaveEvento = "Empresa";
                    vOcorrencia.ValorChaveEvento = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, this.ValorPorChave["empresa"]);

                    vOcorrencia.DescricaoChaveComplementarEvento = "Funcionário";
                    vOcorrencia.ValorChaveComplementarEvento = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, this.ValorPorChave["funcionario"]) + " - " + this.ValorPorChave["nomefuncionario"];
                }

                vOcorrencias.Add(vOcorrencia);
            });

            return vOcorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new Model.Eventos.Classes.evtAdmissao.eSocial().BuscarValoresPorChave(inNotificacao);
        }
    }
}
