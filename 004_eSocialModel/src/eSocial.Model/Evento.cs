/*
 * Base for event models. It fixes each event's schema namespace, type and group. For a matching
 * notification it also validates the employer, creates the employer's working folders under the
 * common application-data directory, and reserves a unique XML file name whose stem becomes the
 * event Id. Subclasses fill the event from a JSON notification and report its key values.
 * XmlIgnore members hold processing state kept out of XML serialization, and OrdenarFolha orders
 * strings with s3000 first.
 */
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace eSocial.Model
{
    public abstract class Evento
    {
        #region Atributos

        [XmlIgnore]
        public string Namespace { get; private set; }

        [XmlIgnore]
        public string TipoEvento { get; private set; }

        [XmlIgnore]
        public sbyte Grupo { get; private set; }

        [XmlIgnore]
        public string IdEmpregador { get; set; }

        [XmlIgnore]
        public string Operacao { get; set; }

        [XmlIgnore]
        public StatusEvento Status { get; set; }

        [XmlIgnore]
        public string Id { get; set; }

        [XmlIgnore]
        public FileInfo DiretorioEvento { get; set; }

        [XmlIgnore]
        public Dictionary<string, string> ValorPorChave { get; set; }

        [XmlIgnore]
        public string ValoresChave { get; set; }

        [XmlIgnore]
        public XmlElement XmlEnvio { get; set; }

        [XmlIgnore]
        public XmlElement XmlRetorno { get; set; }

        [XmlIgnore]
        public RetornoEvento RetornoEvento { get; set; }

        [XmlIgnore]
        public string DescRetornoEvento { get; set; }

        [XmlIgnore]
        public DateTime DataProcessamento { get; set; }

        [XmlIgnore]
        public string Recibo { get; set; }

        [XmlIgnore]
        public List<Ocorrencia> Ocorrencias { get; set; }

        [XmlIgnore]
        public string Protocolo { get; set; }

        [XmlIgnore]
        public string ChaveContingencia { get; set; }

        [XmlIgnore]
        public JObject Identificacao { get; set; }

        [XmlIgnore]
        public bool AjusteManual { get; set; }

        #endregion

        #region Construtores

        public Evento(string inNamespace, string inTipoEvento, sbyte inGrupo)
        {
            // Only the inNamespace segment varies; the schema version suffix is the same for every
            // event.
            Namespace = $"http://www.esocial.gov.br/schema/evt/{inNamespace}/v_S_01_03_00";
            TipoEvento = inTipoEvento;
            Grupo = inGrupo;
        }

        public Evento(string inNamespace, string inTipoEvento, sbyte inGrupo, string inIdEmpregador, sbyte inTipoPessoa,
            string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : this(inNamespace, inTipoEvento, inGrupo)
        {
            // A notification of another type leaves only Namespace, TipoEvento and Grupo set.
            // IdEmpregador, Id and DiretorioEvento stay null, and no folders are created.
            if (inTipoEventoNotificacao != TipoEvento)
                return;

            if (string.IsNullOrEmpty(inIdEmpregador))
                throw new ArgumentException($"Argumento nulo ou branco ao instanciar {TipoEvento}.", nameof(inIdEmpregador));
            else
                IdEmpregador = inIdEmpregador;

            Operacao = inOperacao;
            Status = inStatus;
            // Touches the disk: creates the folder tree and scans for name collisions before Id is
            // taken from the chosen file name.
            DiretorioEvento = GerarId(IdEmpregador, inTipoPessoa, TipoEvento, inDigitoId);
            Id = DiretorioEvento.Name.Replace(".xml", string.Empty);
        }

        #endregion

        #region Métodos

        public static FileInfo GerarId(string inIdEmpregador, sbyte inTipoPessoa, string inTipoEvento, int inUltimoDigitoSequencial = 0)
        {
            // Example: inTipoPessoa 1 and employer 12345678 give ID1, then 12345678000000, then
            // the 14-digit local timestamp. An employer id longer than 14 characters is kept
            // whole, since PadRight never truncates.
            string idDataHora = "ID" + inTipoPessoa + (inIdEmpregador ?? string.Empty).PadRight(14, '0') + DateTime.Now.ToString("yyyyMMddHHmmss");
            string nomeArquivo = string.Empty;
            FileInfo diretorioEvento = new FileInfo(@"C:\");
            DirectoryInfo diretorioEmpregador = CriarDiretoriosEnvio(inIdEmpregador, inTipoEvento);

            // Runs at least once, replacing the C:\ placeholder. It repeats while the same name
            // exists under the Evento folder of any event-type folder of this employer.
            // diretorioEmpregador here holds the event-type folder, and its Parent is the employer
            // folder.
            do
            {
                // Incremented before use, so the default 0 yields suffix 00001; past 99999 PadLeft
                // widens the suffix rather than truncating it.
                inUltimoDigitoSequencial++;
                nomeArquivo = idDataHora + inUltimoDigitoSequencial.ToString().PadLeft(5, '0');
                diretorioEvento = new FileInfo(diretorioEmpregador.FullName + $"{Path.DirectorySeparatorChar}Evento{Path.DirectorySeparatorChar}" + nomeArquivo + ".xml");
            } while (EventoJaExiste(diretorioEmpregador.Parent, $"{Path.DirectorySeparatorChar}Evento{Path.DirectorySeparatorChar}" + nomeArquivo + ".xml"));

            return diretorioEvento;
        }

        private static bool EventoJaExiste(DirectoryInfo inDiretorioEmpregador, string inCaminhoIdEvento)
        {
            foreach (DirectoryInfo diretorioEvento in inDiretorioEmpregador.GetDirectories())
            {
                FileInfo arquivoEvento = new FileInfo(diretorioEvento.FullName + inCaminhoIdEvento);
                if (arquivoEvento.Exists)
                    return true;
            }
            return false;
        }

        public static DirectoryInfo CriarDiretoriosEnvio(string inIdEmpregador, string inTipoEvento)
        {
            // Path is CommonApplicationData, then Parametro.NomeAplicativo, then employer, then
            // event type. Creating folders that already exist leaves them and their contents
            // unchanged.
            DirectoryInfo diretorioEmpregador = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Parametro.NomeAplicativo));
            diretorioEmpregador.Create();
            DirectoryInfo diretorio = diretorioEmpregador.CreateSubdirectory(inIdEmpregador);

            DirectoryInfo diretorioEvento = diretorio.CreateSubdirectory(inTipoEvento);
            diretorioEvento.CreateSubdirectory("Evento");
            diretorioEvento.CreateSubdirectory("Evento Assinado");
            diretorioEvento.CreateSubdirectory("Lote");
            diretorioEvento.CreateSubdirectory("Protocolo");
            diretorioEvento.CreateSubdirectory("Consulta");
            diretorioEvento.CreateSubdirectory("Recibo");

            // Returns the event-type folder, not the employer folder.
            return diretorioEvento;
        }

        public static DirectoryInfo CriarDiretorioExportacaoEmpregador(string inDiretorio, string inIdEmpregador, string inRazaoSocialMatriz)
        {
            DirectoryInfo diretorioExportacao = new DirectoryInfo(inDiretorio);
            return diretorioExportacao.CreateSubdirectory($"[eSocial] {inIdEmpregador} - {inRazaoSocialMatriz}");
        }

        public static DirectoryInfo CriarDiretorioExportacaoEvento(string inDiretorio, string inIdEmpregador, string inEvento)
        {
            DirectoryInfo diretorioExportacao = new DirectoryInfo(inDiretorio);
            // A multi-line inEvento becomes one folder-name line, so A\nB turns into A- B.
            return diretorioExportacao.CreateSubdirectory($"[{inIdEmpregador}] {inEvento.Replace("\n", "- ")}");
        }

        #endregion

        #region Métodos Abstratos

        public abstract void Preencher(JObject inNotificacao);

        public abstract Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao);

        #endregion
    }

    public class OrdenarFolha : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            // Only the exact lowercase string s3000 is pinned first. Other strings use
            // culture-sensitive String.CompareTo, so a null x throws NullReferenceException.
            // Example: s1210, s3000, s1200 sort as s3000, s1200, s1210.
            if (x == "s3000")
                return y == "s3000" ? 0 : -1;
            else if (y == "s3000")
                return 1;
            else
                return x.CompareTo(y);
        }
    }
}
