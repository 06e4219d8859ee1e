using eSocial.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Limpeza dos arquivos de envio que o programa grava em
    /// CommonApplicationData\&lt;Parametro.NomeAplicativo&gt;\&lt;idEmpregador&gt;\&lt;Sxxxx&gt;\{Evento, Evento Assinado, Lote, Protocolo, Consulta, Recibo}
    /// (Evento.CriarDiretoriosEnvio). Esses XML só são usados durante a geração e a transmissão: o banco de dados guarda o XML
    /// enviado e o retorno de cada evento. Regra: é excluído todo arquivo dessas pastas gravado há mais de <see cref="DiasRetencao"/> dias.
    /// As pastas ficam (o programa as recria a cada envio) e nada fora delas é tocado.
    /// </summary>
    public static class LimpadorArquivos
    {
        /// <summary>Idade mínima, em dias desde a última gravação, de um arquivo para ser excluído.</summary>
        public const int DiasRetencao = 90;

        /// <summary>Pastas de cada evento criadas por Evento.CriarDiretoriosEnvio.</summary>
        private static readonly string[] PastasEnvio = { "Evento", "Evento Assinado", "Lote", "Protocolo", "Consulta", "Recibo" };

        /// <summary>Pasta raiz dos arquivos de envio.</summary>
        public static string DiretorioArquivos => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Parametro.NomeAplicativo);

        /// <summary>Arquivos gravados antes desta data são excluídos.</summary>
        public static DateTime DataLimite => DateTime.Now.AddDays(-DiasRetencao);

        /// <summary>Existe ao menos um arquivo de envio com mais de <see cref="DiasRetencao"/> dias?</summary>
        public static bool ExisteArquivosParaLimpar()
        {
            return BuscarArquivosParaLimpar().Any();
        }

        /// <summary>
        /// Percorre as pastas de envio e devolve, à medida que encontra, os arquivos com mais de <see cref="DiasRetencao"/> dias.
        /// Pastas inacessíveis são puladas.
        /// </summary>
        public static IEnumerable<FileInfo> BuscarArquivosParaLimpar()
        {
            DateTime dataLimite = DataLimite;
            DirectoryInfo diretorioRaiz = new DirectoryInfo(DiretorioArquivos);

            if (!diretorioRaiz.Exists)
                yield break;

            foreach (DirectoryInfo diretorioEmpregador in Subdiretorios(diretorioRaiz))
            {
                foreach (DirectoryInfo diretorioEvento in Subdiretorios(diretorioEmpregador))
                {
                    foreach (string pastaEnvio in PastasEnvio)
                    {
                        foreach (FileInfo arquivo in Arquivos(new DirectoryInfo(Path.Combine(diretorioEvento.FullName, pastaEnvio))))
                        {
                            if (arquivo.LastWriteTime < dataLimite)
                                yield return arquivo;
                        }
                    }
                }
            }
        }

        /// <summary>Exclui um arquivo; devolve false se não foi possível (em uso, sem permissão, já excluído).</summary>
        public static bool ExcluirArquivo(FileInfo inArquivo)
        {
            try
            {
                inArquivo.Refresh();
                if (!inArquivo.Exists)
                    return false;

                if ((inArquivo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    inArquivo.Attributes &= ~FileAttributes.ReadOnly;

                inArquivo.Delete();
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
            {
                return false;
            }
        }

        private static DirectoryInfo[] Subdiretorios(DirectoryInfo inDiretorio)
        {
            try
            {
                return inDiretorio.GetDirectories();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
            {
                return new DirectoryInfo[0];
            }
        }

        private static FileInfo[] Arquivos(DirectoryInfo inDiretorio)
        {
            try
            {
                return inDiretorio.Exists ? inDiretorio.GetFiles() : new FileInfo[0];
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
            {
                return new FileInfo[0];
            }
        }
    }
}
