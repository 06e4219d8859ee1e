namespace eSocial.Model.Eventos.Classes.evtAdmPrelim
{
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections.Generic;
    using System;
    using System.IO;
    using global::eSocial.Model.Eventos;
    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model;
    using global::eSocial.Model.Interfaces;
    using Newtonsoft.Json.Linq;
    using System.Xml.Linq;
    using System.Xml.Schema;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00", IsNullable=false)]
    [Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public class eSocial : Evento, IValidador
    {
        private eSocialEvtAdmPrelim evtAdmPrelimField;
        private SignatureType signatureField;

        public eSocialEvtAdmPrelim evtAdmPrelim
        {
            get
            {
                return this.evtAdmPrelimField;
            }
            set
            {
                this.evtAdmPrelimField = value;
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

        public eSocial() : base("evtAdmPrelim", "S2190", 2) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) : base("evtAdmPrelim", "S2190", 2,
            TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
            TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
            inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null) return;
            evtAdmPrelim = new eSocialEvtAdmPrelim();
            evtAdmPrelim.Id = Id;
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave = ", '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")) + "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforegprelim"), "cpftrab")) + "', '" + TratamentoJson.BuscarTagDateTime(TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforegprelim"), "dtadm").ToString("yyyy-MM-dd HH:mm:ss") + "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")) + "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforegprelim"), "matricula")) + "'";
        }

        private static string EscaparAspas(string inValor)
        {
            return inValor == null ? null : inValor.Replace("'", "''");
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && (inNotificacao["ideevento"].Type == JTokenType.Object))
            {
                JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                evtAdmPrelim.ideEvento = new T_ideEvento_trab_admissao();

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif"))
                {
                    evtAdmPrelim.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo"))
                {
                    evtAdmPrelim.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEvento, "nrrecibo");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                {
                    evtAdmPrelim.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }
                evtAdmPrelim.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtAdmPrelim.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && (inNotificacao["ideempregador"].Type == JTokenType.Object))
            {

                JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                evtAdmPrelim.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                {
                    evtAdmPrelim.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                {
                    evtAdmPrelim.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
                }
                else return;
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "inforegprelim") && (inNotificacao["inforegprelim"].Type == JTokenType.Object))
            {
                JObject infoRegPrelim = TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforegprelim");
                evtAdmPrelim.infoRegPrelim = new eSocialEvtAdmPrelimInfoRegPrelim();

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "cpftrab"))
                {
                    evtAdmPrelim.infoRegPrelim.cpfTrab = TratamentoJson.BuscarTag<string>(infoRegPrelim, "cpftrab");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "dtnascto"))
                {
                    evtAdmPrelim.infoRegPrelim.dtNascto = TratamentoJson.BuscarTagDateTime(infoRegPrelim, "dtnascto");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "dtadm"))
                {
                    evtAdmPrelim.infoRegPrelim.dtAdm = TratamentoJson.BuscarTagDateTime(infoRegPrelim, "dtadm");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "matricula"))
                {
                    evtAdmPrelim.infoRegPrelim.matricula = TratamentoJson.BuscarTag<string>(infoRegPrelim, "matricula");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "codcateg"))
                {
                    evtAdmPrelim.infoRegPrelim.codCateg = TratamentoJson.BuscarTag<string>(infoRegPrelim, "codcateg");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "natatividade"))
                {
                    evtAdmPrelim.infoRegPrelim.natAtividade = TratamentoJson.BuscarTagSbyte(infoRegPrelim, "natatividade");
                    evtAdmPrelim.infoRegPrelim.natAtividadeSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(infoRegPrelim, "inforegctps") && (infoRegPrelim["inforegctps"].Type == JTokenType.Object))
                {
                    JObject infoRegCTPS = TratamentoJson.BuscarTag<JObject>(infoRegPrelim, "inforegctps");
                    evtAdmPrelim.infoRegPrelim.infoRegCTPS = new eSocialEvtAdmPrelimInfoRegPrelimInfoRegCTPS();

                    if (!TratamentoJson.TagNulaOuBranca(infoRegCTPS, "cbocargo"))
                    {
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.CBOCargo = TratamentoJson.BuscarTag<string>(infoRegCTPS, "cbocargo");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(infoRegCTPS, "vrsalfx"))
                    {
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.vrSalFx = TratamentoJson.BuscarTagDecimal(infoRegCTPS, "vrsalfx", 0m, 2);
                    }

                    if (!TratamentoJson.TagNulaOuBranca(infoRegCTPS, "undsalfixo"))
                    {
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.undSalFixo = TratamentoJson.BuscarTagSbyte(infoRegCTPS, "undsalfixo");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(infoRegCTPS, "tpcontr"))
                    {
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.tpContr = TratamentoJson.BuscarTagSbyte(infoRegCTPS, "tpcontr");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(infoRegCTPS, "dtterm"))
                    {
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.dtTerm = TratamentoJson.BuscarTagDateTime(infoRegCTPS, "dtterm");
                        evtAdmPrelim.infoRegPrelim.infoRegCTPS.dtTermSpecified = true;
                    }
                }

            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "dtNascto":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Nascimento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "dtAdm":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Admissão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "matricula":
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "codCateg":
                        ocorrencia.CampoInvalidoIxsatro = "Categoria";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "natAtividade":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Trabalhador";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "CBOCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "vrSalFx":
                        ocorrencia.CampoInvalidoIxsatro = "Valor do Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "undSalFixo":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "tpContr":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Contrato";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                    case "dtTerm":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Término Contrato";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Admissão Preliminar > Consulta > Botão Alterar.";
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var xml = XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new List<Ocorrencia>();

            xml.Validate(BuscaEsquema.BuscarEsquema("evtAdmPrelim"), (o, e) =>
            {
                var ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);

            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "empresa"     ,TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao,"metadados"),"empresa") },
                { "cpf"         ,TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao,"inforegprelim"),"cpftrab") },
                { "dataadmissao",TratamentoJson.BuscarTagDateTime(TratamentoJson.BuscarTag<JObject>(inNotificacao,"inforegprelim"),"dtadm").ToString("yyyy-MM-dd HH:mm:ss") },
                { "matricula"   ,TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao,"inforegprelim"),"matricula") },
            };
        }
    }
}
