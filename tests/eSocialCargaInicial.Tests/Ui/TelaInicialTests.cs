/*
 * Opens the program's initial screen in a given mode and reads the employer Ids shown in its grid.
 * Both the Carga Inicial mode and the Mensageria consultation filtered to "not started" must list
 * the same two employers, masked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace eSocialCargaInicial.Tests.Ui
{
    [Collection("Banco")]
    public class TelaInicialTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection. A wrong name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        private static T Campo<T>(Form inTela, string inNome) => (T)inTela.GetType().GetField(inNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(inTela);

        private static string[] EmpregadoresListados(TelaCargaInicial inTela, string inFiltroMarcar = null)
        {
            Program.Configurar();
            // Parametro.TelaCargaInicial is set before CriarTelaInicial, so the screen is built in
            // the requested mode.
            Parametro.TelaCargaInicial = inTela;

            using (Form tela = Program.CriarTelaInicial())
            {
                tela.Show();
                // Processes pending window messages queued by Show before the filter is changed or
                // the grid is read.
                Application.DoEvents();
                if (inFiltroMarcar != null)
                    Campo<CheckEdit>(tela, inFiltroMarcar).Checked = true;

                GridView grade = Campo<GridView>(tela, "EmpregadoresGridView");
                // Each grid row is cast to Empregador, and the Ids are sorted so the on-screen
                // order does not affect the comparison.
                return Enumerable.Range(0, grade.DataRowCount).Select(p => ((Empregador)grade.GetRow(p)).Id).OrderBy(p => p).ToArray();
            }
        }

        [Fact]
        public void CargaInicialListaOsEmpregadoresDaFolha()
        {
            Assert.Equal(new[] { "12.345.678", "529.982.247-25" }, EmpregadoresListados(TelaCargaInicial.CargaInicial));
        }

        [Fact]
        public void ConsultaDaMensageriaListaOsEmpregadoresNaoIniciados()
        {
            Assert.Equal(new[] { "12.345.678", "529.982.247-25" }, EmpregadoresListados(TelaCargaInicial.ConsultaMensageria, "NaoIniciadaCheckEdit"));
        }
    }
}
