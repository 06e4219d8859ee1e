/*
 * Builds the S-2221 toxicology exam event from a JSON notification, validates the resulting XML
 * file against the evtToxic schema, and turns schema errors into user-facing field labels and
 * screen paths. The JSON constructor runs the base setup first, then fills the evtToxic tree
 * through Preencher and records the employer, employee and exam-date metadata. Validar produces
 * Ocorrencia items and TratarMensagens then relabels the ones it recognizes, so it must run after
 * validation. The evtToxic object and the signature are held in two fields that the XML serializer
 * reads through public properties.
 */
namespace eSocial.Model.Eventos.Classes.evtToxic
{
    using global::eSocial.Model;
    using global::eSocial.Model.Conversores;
    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Eventos;
    using global::eSocial.Model.Eventos.Classes;
    using global::eSocial.Model.Interfaces;
    using Newtonsoft.Json.Linq;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), XmlType(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00"), XmlRoot(Namespace="http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00", IsNullable=false), DesignerCategory("code")]
    public class eSocial : Evento, IValidador
    {
        /// <summary>
        /// Root of the serialized event body; stays null when the JSON constructor finds no base
        /// Id, and Preencher assumes it already exists.
        /// </summary>
        private eSocialEvtToxic evtToxicField;
        /// <summary>
        /// Digital signature element, exposed through Signature in the XML-DSig namespace.
        /// </summary>
        private SignatureType signatureField;

        /// <summary>
        /// Parameterless constructor for the XML serializer; it only passes the fixed event name
        /// and code to the base and fills nothing.
        /// </summary>
        public eSocial() : base("evtToxic", "S2221", 2)
        {
        }

        /// <summary>
        /// The base receives the employer registration number and type read from the ideempregador
        /// block, along with the notification type, operation, status and digit id.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) : base("evtToxic", "S2221", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "nrinsc", null), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "tpinsc", null), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            // Filling happens only when the base set an Id; otherwise the instance keeps a null
            // evtToxic and empty key values.
            if (base.Id != null)
            {
                // Order matters: evtToxic must exist and carry the Id before Preencher writes into
                // its children without null checks.
                this.evtToxic = new eSocialEvtToxic();
                this.evtToxic.Id = base.Id;
                this.Preencher(inNotificacao);
                base.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);
                // Produces a fragment that starts with a comma, followed by four single-quoted
                // values: company, employee, employee name and the exam date in "yyyy-MM-dd
                // HH:mm:ss" format. The three text values go through EscaparAspas, so a value like
                // a'b is written as 'a''b'. The date is not escaped because its format contains no
                // quotes.
                base.ValoresChave = $", '{EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "empresa", null))}', '{EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "funcionario", null))}', '{EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "nomefuncionario", null))}', '{TratamentoJson.BuscarTag<DateTime>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "dataexamemedico", null).ToString("yyyy-MM-dd HH:mm:ss")}'";
            }
        }

        /// <summary>
        /// Doubles every single quote. A null input returns null through the null-conditional
        /// operator instead of throwing.
        /// </summary>
        private static string EscaparAspas(string inValor) =>
            inValor?.Replace("'", "''");

        /// <summary>
        /// Returns the same four metadata values as the ValoresChave string, but unescaped and
        /// keyed by name. The exam date is stored under "dataexame" even though it is read from
        /// "dataexamemedico".
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao) => 
            new Dictionary<string, string> { 
                { 
                    "empresa",
                    TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "empresa", null)
                },
                { 
                    "funcionario",
                    TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "funcionario", null)
                },
                { 
                    "nomefuncionario",
                    TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "nomefuncionario", null)
                },
                { 
                    "dataexame",
                    TratamentoJson.BuscarTag<DateTime>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "dataexamemedico", null).ToString("yyyy-MM-dd HH:mm:ss")
                }
            };

        /// <summary>
        /// Copies each JSON block into its XML counterpart. A block is built only when its tag is
        /// present, not blank and a JSON object. Inside a block, each field is set only when its
        /// tag is non-blank, so absent fields keep their default values.
        /// </summary>
        public override void Preencher(JObject inNotificacao)
        {
            // The type check makes sure the BuscarTag<JObject> call below only sees an object
            // token.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && (inNotificacao["ideevento"].Type == JTokenType.Object))
            {
                JObject objectIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento", null);
                this.evtToxic.ideEvento = new T_ideEvento_trab_PJ_sem_simplificado();
                if (!TratamentoJson.TagNulaOuBranca(objectIdeEvento, "indretif"))
                {
                    this.evtToxic.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(objectIdeEvento, "indretif");
                }
                if (!TratamentoJson.TagNulaOuBranca(objectIdeEvento, "nrrecibo"))
                {
                    this.evtToxic.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(objectIdeEvento, "nrrecibo", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectIdeEvento, "tpamb"))
                {
                    this.evtToxic.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(objectIdeEvento, "tpamb");
                }
                // The emitter process and the version come from Parametro rather than from the
                // JSON, so they are set whenever an ideevento block exists.
                this.evtToxic.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtToxic.ideEvento.verProc = Parametro.Versao.ToString();
            }
            // When ideempregador is present but its nrinsc is blank, the method returns early. In
            // that case ideVinculo and toxicologico are never built and stay null.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && (inNotificacao["ideempregador"].Type == JTokenType.Object))
            {
                JObject objectIde = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null);
                this.evtToxic.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(objectIde, "tpinsc"))
                {
                    this.evtToxic.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(objectIde, "tpinsc");
                }
                if (!TratamentoJson.TagNulaOuBranca(objectIde, "nrinsc"))
                {
                    this.evtToxic.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(objectIde, "nrinsc", null);
                }
                else
                {
                    return;
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") && (inNotificacao["idevinculo"].Type == JTokenType.Object))
            {
                JObject objectIde = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idevinculo", null);
                this.evtToxic.ideVinculo = new eSocialEvtToxicIdeVinculo();
                if (!TratamentoJson.TagNulaOuBranca(objectIde, "cpftrab"))
                {
                    this.evtToxic.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(objectIde, "cpftrab", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectIde, "matricula"))
                {
                    this.evtToxic.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(objectIde, "matricula", null);
                }
            }
            // The exam block carries the date, the laboratory CNPJ, the exam sequence code and the
            // physician's name, CRM and CRM state.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "toxicologico") && (inNotificacao["toxicologico"].Type == JTokenType.Object))
            {
                JObject objectExameToxicologico = TratamentoJson.BuscarTag<JObject>(inNotificacao, "toxicologico", null);
                this.evtToxic.toxicologico = new eSocialEvtToxicToxicologico();
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "dtexame"))
                {
                    this.evtToxic.toxicologico.dtExame = TratamentoJson.BuscarTagDateTime(objectExameToxicologico, "dtexame");
                }
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "cnpjlab"))
                {
                    this.evtToxic.toxicologico.cnpjLab = TratamentoJson.BuscarTag<string>(objectExameToxicologico, "cnpjlab", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "codseqexame"))
                {
                    this.evtToxic.toxicologico.codSeqExame = TratamentoJson.BuscarTag<string>(objectExameToxicologico, "codseqexame", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "nmmed"))
                {
                    this.evtToxic.toxicologico.nmMed = TratamentoJson.BuscarTag<string>(objectExameToxicologico, "nmmed", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "nrcrm"))
                {
                    this.evtToxic.toxicologico.nrCRM = TratamentoJson.BuscarTag<string>(objectExameToxicologico, "nrcrm", null);
                }
                if (!TratamentoJson.TagNulaOuBranca(objectExameToxicologico, "ufcrm"))
                {
                    // The state text from ufcrm is converted to a numeric code before it is cast
                    // to TS_uf.
                    int ufCod = ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(objectExameToxicologico, "ufcrm", null));
                    // When the conversion yields 0x63, ufCRM is left unset and ufCRMSpecified
                    // stays false, so the XML serializer omits the element. Any other code is cast
                    // and marked as specified.
                    if (ufCod != 0x63)
                    {
                        this.evtToxic.toxicologico.ufCRM = (TS_uf) ufCod;
                        this.evtToxic.toxicologico.ufCRMSpecified = true;
                    }
                }
            }
        }

        /// <summary>
        /// The nested inequality checks act as a lookup from a schema field name to a display label
        /// and a screen path. Entries whose field name is null or not one of the eight listed are
        /// left unchanged. Only the Ixsatro label and location properties are written.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                string campoInvalidoEsocial = ocorrencia.CampoInvalidoEsocial;
                if (campoInvalidoEsocial != null)
                {
                    if (campoInvalidoEsocial != "cpfTrab")
                    {
                        if (campoInvalidoEsocial != "matricula")
                        {
                            if (campoInvalidoEsocial != "dtExame")
                            {
                                if (campoInvalidoEsocial != "cnpjLab")
                                {
                                    if (campoInvalidoEsocial != "codSeqExame")
                                    {
                                        if (campoInvalidoEsocial != "nmMed")
                                        {
                                            if (campoInvalidoEsocial != "nrCRM")
                                            {
                                                if (campoInvalidoEsocial != "ufCRM")
                                                {
                                                    continue;
                                                }
                                                // Every exam field (ufCRM, nrCRM, nmMed,
                                                // codSeqExame, cnpjLab, dtExame) points to the same
                                                // toxicology exam edit screen. Only the labels
                                                // differ.
                                                ocorrencia.CampoInvalidoIxsatro = "UF";
                                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                                                continue;
                                            }
                                            ocorrencia.CampoInvalidoIxsatro = "CRM";
                                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                                            continue;
                                        }
                                        ocorrencia.CampoInvalidoIxsatro = "Nome Médico";
                                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                                        continue;
                                    }
                                    ocorrencia.CampoInvalidoIxsatro = "Código do Exame";
                                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                                    continue;
                                }
                                ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                                ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                                continue;
                            }
                            ocorrencia.CampoInvalidoIxsatro = "Dt. Exame Médico";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Exame Toxicológico Motorista Profissional (eSocial) > Consulta > Botão Alterar.";
                            continue;
                        }
                        // Unlike the exam fields, matricula and cpfTrab point to the general
                        // employee registration screens, on different tabs.
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula do trabalhador";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        continue;
                    }
                    ocorrencia.CampoInvalidoIxsatro = "CPF";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                }
            }
        }

        /// <summary>
        /// Loads the event XML file and checks it against the evtToxic schema. Each validation
        /// callback, whether an error or a warning, adds one Ocorrencia, so an empty list means the
        /// schema raised no event. A missing or malformed file throws from XDocument.Load before
        /// any validation starts.
        /// </summary>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            XDocument.Load(inDiretorioEvento.FullName).Validate(BuscaEsquema.BuscarEsquema("evtToxic"), delegate (object o, ValidationEventArgs e) {
                Ocorrencia item = new Ocorrencia();
                // The Ocorrencia derives the invalid field from the sender and the event
                // arguments. TratarMensagens later matches on that field name.
                item.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(item);
            });
            return ocorrencias;
        }

        public eSocialEvtToxic evtToxic
        {
            get => 
                this.evtToxicField;
            set => 
                this.evtToxicField = value;
        }

        /// <summary>
        /// Serialized in the XML-DSig namespace rather than the event namespace so the signature
        /// element validates against its own schema.
        /// </summary>
        [XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get => 
                this.signatureField;
            set => 
                this.signatureField = value;
        }
    }
}
