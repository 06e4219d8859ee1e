using eSocial.Model.Conversores;
using eSocial.Model.Eventos.Classes.evtAdmissao;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Eventos.Classes.evtAltCadastral
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")
    ]
    [System.Xml.Serialization.XmlRootAttribute("eSocial", Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        private eSocialEvtAltCadastral evtAltCadastralField;

        private SignatureType signatureField;

        public eSocialEvtAltCadastral evtAltCadastral
        {
            get
            {
                return this.evtAltCadastralField;
            }
            set
            {
                this.evtAltCadastralField = value;
            }
        }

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

        public eSocial()
            : base("evtAltCadastral", "S2205", 2)
        {

        }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtAltCadastral", "S2205", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null)
            {
                return;
            }

            this.evtAltCadastral = new Classes.evtAltCadastral.eSocialEvtAltCadastral();
            this.evtAltCadastral.Id = this.Id;
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);

            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario") + "'";
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                this.evtAltCadastral.ideEvento = new T_ideEvento_trab();

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif"))
                {
                    this.evtAltCadastral.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo"))
                {
                    this.evtAltCadastral.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEvento, "nrrecibo");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                {
                    this.evtAltCadastral.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }

                this.evtAltCadastral.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtAltCadastral.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                this.evtAltCadastral.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                {
                    this.evtAltCadastral.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                {
                    this.evtAltCadastral.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
                }
                else
                {
                    return;
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idetrabalhador") && inNotificacao["idetrabalhador"].Type == JTokenType.Object)
            {
                JObject idetrabalhador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idetrabalhador");

                this.evtAltCadastral.ideTrabalhador = new Classes.evtAltCadastral.eSocialEvtAltCadastralIdeTrabalhador();

                if (!TratamentoJson.TagNulaOuBranca(idetrabalhador, "cpftrab"))
                {
                    this.evtAltCadastral.ideTrabalhador.cpfTrab = TratamentoJson.BuscarTag<string>(idetrabalhador, "cpftrab");
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "alteracao") && inNotificacao["alteracao"].Type == JTokenType.Object)
            {
                JObject alteracao = TratamentoJson.BuscarTag<JObject>(inNotificacao, "alteracao");

                this.evtAltCadastral.alteracao = new Classes.evtAltCadastral.eSocialEvtAltCadastralAlteracao();

                if (!TratamentoJson.TagNulaOuBranca(alteracao, "dtalteracao"))
                {
                    this.evtAltCadastral.alteracao.dtAlteracao = TratamentoJson.BuscarTagDateTime(alteracao, "dtalteracao");
                }

                if (!TratamentoJson.TagNulaOuBranca(alteracao, "dadostrabalhador") && alteracao["dadostrabalhador"].Type == JTokenType.Object)
                {
                    JObject dadostrabalhador = TratamentoJson.BuscarTag<JObject>(alteracao, "dadostrabalhador");

                    this.evtAltCadastral.alteracao.dadosTrabalhador = new Classes.evtAltCadastral.eSocialEvtAltCadastralAlteracaoDadosTrabalhador();

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "nmtrab"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.nmTrab = TratamentoJson.BuscarTag<string>(dadostrabalhador, "nmtrab");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "sexo"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.sexo = ConversorEnumGenerico.ToEnum<TS_sexoTrab>(TratamentoJson.BuscarTag<string>(dadostrabalhador, "sexo"));
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "racacor"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.racaCor = TratamentoJson.BuscarTagSbyte(dadostrabalhador, "racacor");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "estciv"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.estCiv = TratamentoJson.BuscarTagSbyte(dadostrabalhador, "estciv");
                        this.evtAltCadastral.alteracao.dadosTrabalhador.estCivSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "grauinstr"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.grauInstr = ConversorEnumGenerico.ToEnumItem<TS_grauInstr>(TratamentoJson.BuscarTag<string>(dadostrabalhador, "grauinstr"));
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "nmsoc"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.nmSoc = TratamentoJson.BuscarTag<string>(dadostrabalhador, "nmsoc");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "paisnac"))
                    {
                        this.evtAltCadastral.alteracao.dadosTrabalhador.paisNac = TratamentoJson.BuscarTag<string>(dadostrabalhador, "paisnac");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "endereco") && dadostrabalhador["endereco"].Type == JTokenType.Object)
                    {
                        JObject endereco = TratamentoJson.BuscarTag<JObject>(dadostrabalhador, "endereco");

                        this.evtAltCadastral.alteracao.dadosTrabalhador.endereco = new Classes.evtAltCadastral.eSocialEvtAltCadastralAlteracaoDadosTrabalhadorEndereco();

                        if (!TratamentoJson.TagNulaOuBranca(endereco, "brasil") && endereco["brasil"].Type == JTokenType.Object)
                        {
                            JObject brasil = TratamentoJson.BuscarTag<JObject>(endereco, "brasil");

                            this.evtAltCadastral.alteracao.dadosTrabalhador.endereco.Item = new T_endereco_brasil();
                            T_endereco_brasil endBrasil = (T_endereco_brasil)this.evtAltCadastral.alteracao.dadosTrabalhador.endereco.Item;

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "tplograd"))
                            {
                                endBrasil.tpLograd = TratamentoJson.BuscarTag<string>(brasil, "tplograd");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "dsclograd"))
                            {
                                endBrasil.dscLograd = TratamentoJson.BuscarTag<string>(brasil, "dsclograd");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "nrlograd"))
                            {
                                endBrasil.nrLograd = TratamentoJson.BuscarTag<string>(brasil, "nrlograd");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "complemento"))
                            {
                                endBrasil.complemento = TratamentoJson.BuscarTag<string>(brasil, "complemento");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "bairro"))
                            {
                                endBrasil.bairro = TratamentoJson.BuscarTag<string>(brasil, "bairro");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "cep"))
                            {
                                endBrasil.cep = TratamentoJson.BuscarTag<string>(brasil, "cep");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "codmunic"))
                            {
                                endBrasil.codMunic = TratamentoJson.BuscarTag<string>(brasil, "codmunic");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(brasil, "uf"))
                            {
                                int codigoUF = ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(brasil, "uf"));

                                if (codigoUF != 99)
                                {
                                    endBrasil.uf = (TS_uf)codigoUF;
                                }
                            }
                        }

                        if (!TratamentoJson.TagNulaOuBranca(endereco, "exterior") && endereco["exterior"].Type == JTokenType.Object)
                        {
                            JObject exterior = TratamentoJson.BuscarTag<JObject>(endereco, "exterior");

                            this.evtAltCadastral.alteracao.dadosTrabalhador.endereco.Item = new T_endereco_exterior();
                            T_endereco_exterior endExterior = (T_endereco_exterior)this.evtAltCadastral.alteracao.dadosTrabalhador.endereco.Item;

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "paisresid"))
                            {
                                endExterior.paisResid = TratamentoJson.BuscarTag<string>(exterior, "paisresid");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "dsclograd"))
                            {
                                endExterior.dscLograd = TratamentoJson.BuscarTag<string>(exterior, "dsclograd");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "nrlograd"))
                            {
                                endExterior.nrLograd = TratamentoJson.BuscarTag<string>(exterior, "nrlograd");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "complemento"))
                            {
                                endExterior.complemento = TratamentoJson.BuscarTag<string>(exterior, "complemento");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "bairro"))
                            {
                                endExterior.bairro = TratamentoJson.BuscarTag<string>(exterior, "bairro");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "nmcid"))
                            {
                                endExterior.nmCid = TratamentoJson.BuscarTag<string>(exterior, "nmcid");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(exterior, "codpostal"))
                            {
                                endExterior.codPostal = TratamentoJson.BuscarTag<string>(exterior, "codpostal");
                            }
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "trabimig") && dadostrabalhador["trabimig"].Type == JTokenType.Object)
                    {
                        JObject trabimig = TratamentoJson.BuscarTag<JObject>(dadostrabalhador, "trabimig");

                        this.evtAltCadastral.alteracao.dadosTrabalhador.trabImig = new Classes.evtAltCadastral.eSocialEvtAltCadastralAlteracaoDadosTrabalhadorTrabImig();

                        if (!TratamentoJson.TagNulaOuBranca(trabimig, "tmpresid"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.trabImig.tmpResid = TratamentoJson.BuscarTagSbyte(trabimig, "tmpresid");
                            this.evtAltCadastral.alteracao.dadosTrabalhador.trabImig.tmpResidSpecified = true;
                        }

                        if (!TratamentoJson.TagNulaOuBranca(trabimig, "conding"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.trabImig.condIng = TratamentoJson.BuscarTagSbyte(trabimig, "conding");
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "infodeficiencia") && dadostrabalhador["infodeficiencia"].Type == JTokenType.Object)
                    {
                        JObject infodeficiencia = TratamentoJson.BuscarTag<JObject>(dadostrabalhador, "infodeficiencia");

                        this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia = new Classes.evtAltCadastral.eSocialEvtAltCadastralAlteracaoDadosTrabalhadorInfoDeficiencia();

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "deffisica"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.defFisica = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "deffisica"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "defvisual"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.defVisual = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "defvisual"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "defauditiva"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.defAuditiva = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "defauditiva"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "defmental"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.defMental = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "defmental"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "defintelectual"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.defIntelectual = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "defintelectual"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "reabreadap"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.reabReadap = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "reabreadap"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "infocota"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.infoCota = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(infodeficiencia, "infocota"));
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.infoCotaSpecified = true;
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infodeficiencia, "observacao"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.infoDeficiencia.observacao = TratamentoJson.BuscarTag<string>(infodeficiencia, "observacao");
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "dependente") && dadostrabalhador["dependente"].Type == JTokenType.Array)
                    {
                        JArray dependente = dadostrabalhador.Value<JArray>("dependente");

                        this.evtAltCadastral.alteracao.dadosTrabalhador.dependente = new eSocialEvtAltCadastralAlteracaoDadosTrabalhadorDependente[dependente.Count];

                        for (int iteLocal = 0; iteLocal < dependente.Count; iteLocal++)
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.dependente[iteLocal] = new eSocialEvtAltCadastralAlteracaoDadosTrabalhadorDependente();
                            var depLocal = this.evtAltCadastral.alteracao.dadosTrabalhador.dependente[iteLocal];
                            JObject dependenteExt = dependente[iteLocal].Value<JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "tpdep"))
                            {
                                depLocal.tpDep = TratamentoJson.BuscarTag<string>(dependenteExt, "tpdep");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "nmdep"))
                            {
                                depLocal.nmDep = TratamentoJson.BuscarTag<string>(dependenteExt, "nmdep");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "dtnascto"))
                            {
                                depLocal.dtNascto = TratamentoJson.BuscarTagDateTime(dependenteExt, "dtnascto");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "cpfdep"))
                            {
                                depLocal.cpfDep = TratamentoJson.BuscarTag<string>(dependenteExt, "cpfdep");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "sexodep"))
                            {
                                depLocal.sexoDep = ConversorEnumGenerico.ToEnum<TS_sexoTrab>(TratamentoJson.BuscarTag<string>(dependenteExt, "sexodep"));
                                depLocal.sexoDepSpecified = true;
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "depirrf"))
                            {
                                depLocal.depIRRF = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(dependenteExt, "depirrf"));
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "depsf"))
                            {
                                depLocal.depSF = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(dependenteExt, "depsf"));
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "inctrab"))
                            {
                                depLocal.incTrab = ConversorEnumGenerico.ToEnum<TS_defFisica>(TratamentoJson.BuscarTag<string>(dependenteExt, "inctrab"));
                                depLocal.incTrabSpecified = true;
                            }

                            if (!TratamentoJson.TagNulaOuBranca(dependenteExt, "descrdep"))
                            {
                                depLocal.descrDep = TratamentoJson.BuscarTag<string>(dependenteExt, "descrdep");
                            }
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadostrabalhador, "contato") && dadostrabalhador["contato"].Type == JTokenType.Object)
                    {
                        JObject contato = TratamentoJson.BuscarTag<JObject>(dadostrabalhador, "contato");

                        this.evtAltCadastral.alteracao.dadosTrabalhador.contato = new T_contato();

                        if (!TratamentoJson.TagNulaOuBranca(contato, "foneprinc"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.contato.fonePrinc = TratamentoJson.BuscarTag<string>(contato, "foneprinc");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(contato, "emailprinc"))
                        {
                            this.evtAltCadastral.alteracao.dadosTrabalhador.contato.emailPrinc = TratamentoJson.BuscarTag<string>(contato, "emailprinc");
                        }
                    }
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;

                    case "dtAlteracao":
                        ocorrencia.CampoInvalidoEsocial = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;

                    case "nmTrab":
                        ocorrencia.CampoInvalidoIxsatro = "Nome Completo do Funcionário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;

                    case "sexo":
                        ocorrencia.CampoInvalidoIxsatro = "Masculino/Feminino";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba  Página 1 > Quadro Sexo.";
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
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1. ";
                        break;

                    case "paisNac":
                        ocorrencia.CampoInvalidoIxsatro = "País Nacionalidade";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Estrangeiro.";
                        break;

                    case "tpLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo Logradouro";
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
                        break;

                    case "cep":
                        ocorrencia.CampoInvalidoIxsatro = "CEP";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        break;

                    case "codMunic":
                        ocorrencia.CampoInvalidoIxsatro = "Município";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
                        break;

                    case "uf":
                        ocorrencia.CampoInvalidoIxsatro = "UF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos > Quadro Residente no Brasil.";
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

                    case "tmpResid":
                        ocorrencia.CampoInvalidoIxsatro = "Tempo de Residência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Estrangeiro.";
                        break;

                    case "condIng":
                        ocorrencia.CampoInvalidoIxsatro = "Condição de Ingresso";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 2 > Quadro Estrangeiro.";
                        break;

                    case "defFisica":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Física";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "defVisual":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Visual";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "defAuditiva":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Auditiva";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "defMental":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Mental";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "defIntelectual":
                        ocorrencia.CampoInvalidoIxsatro = "Deficiência Intelectual";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "reabReadap":
                        ocorrencia.CampoInvalidoIxsatro = "Trabalhador Reabilitado";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "infoCota":
                        ocorrencia.CampoInvalidoIxsatro = "Trabalhador preenche cotas de pessoa com deficiência habilitadas ou de beneficiários reabilitados";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "observacao":
                        ocorrencia.CampoInvalidoIxsatro = "Observações";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Funcionários > Consulta > Botão Alterar > Botão Def. > Quadro Deficiente.";
                        break;

                    case "fonePrinc":
                        ocorrencia.CampoInvalidoIxsatro = "DDD + Telefone Principal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                        break;

                    case "emailPrinc":
                        ocorrencia.CampoInvalidoIxsatro = "E-mail Principal";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Contatos.";
                        break;

                    default:
                        if (ocorrencia.CampoInvalidoEsocial == null)
                        {
                            break;
                        }

                        if (ocorrencia.CampoInvalidoEsocial.Contains("tpDep"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Tipo de Parentesco";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("nmDep"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Nome do Dependente";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("dtNascto"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Data Nascimento";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("cpfDep"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("depIRRF"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Dependente IR";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("depSF"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Dependente Salário Família";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("incTrab"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "Incapacidade física ou mental para o trabalho";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Depen. > Botão Alterar.";

                        }
                        else if (ocorrencia.CampoInvalidoEsocial.Contains("descrDep"))
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";

                        }
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument xDoc = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            xDoc.Validate(BuscaEsquema.BuscarEsquema("evtAltCadastral"), (o, e) =>
            {
                Ocorrencia vOcorrencia = new Ocorrencia();
                vOcorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(vOcorrencia);
            }
            );
            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Classes.evtAdmissao.eSocial().BuscarValoresPorChave(inNotificacao);
        }
    }
}
