using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests
{
    /// <summary>Banco novo, criado pelo script do projeto (esquema do programa + dados da folha), conectado como o início do programa faz.</summary>
    public class BancoTeste
    {
        public const string NomeBanco = "esocial_teste";

        /// <summary>
        /// Five parent steps up from the test binaries' folder; ExecutarScript looks for scripts/
        /// under this root, so a change in output depth breaks every test.
        /// </summary>
        public static readonly string RaizProjeto = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        public BancoTeste()
        {
            // The database is recreated before the connection settings below are filled in, and
            // before ConectarBancoPadrao, which needs both.
            ExecutarScript("criar-banco.sh", NomeBanco);

            ConexaoUI.Servidor = "127.0.0.1";
            ConexaoUI.Porta = "5432";
            ConexaoUI.Usuario = "postgres";
            ConexaoUI.Senha = "postgres";
            ConexaoUI.BaseDados = NomeBanco;

            // Tests expect these values: competência "012025" becomes period "2025-01", and tests
            // that change a Parametro put back the values set here.
            Parametro.Competencia = "012025";
            Parametro.Exercicio = "2025";
            Parametro.CompetenciaEConsignado = "012025";
            Parametro.TipoAmbiente = TipoAmbiente.ProducaoRestrita;
            Parametro.TelaCargaInicial = TelaCargaInicial.CargaInicial;
            Parametro.Modulo = Modulo.CargaInicial;

            new eSocialDAO().ConectarBancoPadrao();
        }

        /// <summary>Roda um script de scripts/ do projeto e espera o fim; falha se ele falhar.</summary>
        public static void ExecutarScript(string inScript, string inArgumentos)
        {
            // Only the script path is quoted, so a root with spaces works; inArgumentos goes to
            // bash as written.
            using (Process processo = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(RaizProjeto, "scripts", inScript)}\" {inArgumentos}") { UseShellExecute = false }))
            {
                processo.WaitForExit();
                if (processo.ExitCode != 0)
                    throw new InvalidOperationException($"Falha ao executar {inScript} {inArgumentos}.");
            }
        }

        /// <summary>Os valores da única linha que o comando devolve.</summary>
        public static object[] Linha(string inComando)
        {
            // Single throws when the command returns no row or more than one, so queries here must
            // produce exactly one row.
            return new eSocialDAO().Query(inComando).ResultSet[1].Rows.Single().Values;
        }
    }

    /// <summary>
    /// Every class in collection "Banco" shares one ServicosTeste, and xUnit runs those classes one
    /// at a time, so they can share database state and the static Parametro values.
    /// </summary>
    [CollectionDefinition("Banco")]
    public class ColecaoBanco : ICollectionFixture<ServicosTeste>
    {
    }
}
