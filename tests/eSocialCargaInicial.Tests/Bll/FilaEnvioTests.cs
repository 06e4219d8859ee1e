/*
 * Checks the send queue from two sides. An admission inserted into payroll reaches the open
 * Mensageria and is transmitted without further calls. The verifier agents requeue an S-1010 for a
 * rubric whose queued event was deleted. Both tests depend on database inserts firing the triggers
 * that fill the queue.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class FilaEnvioTests
    {
        [Fact]
        public void AdmissaoNaFolhaEntraNaFilaEAMensageriaMonitorandoTransmite()
        {
            MensageriaTeste.PrepararEmpregador();

            // The form stays open for the whole polling loop so it can react to the queue
            // notification. The using block disposes it afterwards.
            using (Form mensageria = MensageriaTeste.AbrirMensageria())
            {
                // a folha admite um empregado (cópia do 000002) em 01/2025, depois do início do empregador no eSocial
                new eSocialDAO().NonQuery("insert into funcionarios select (jsonb_populate_record(f, '{\"funcionario\": \"000009\", \"cpf\": \"86288366757\", " +
                    "\"matriculaesocial\": \"0001000009\", \"nomecompleto\": \"GUSTAVO NOVAES\", \"dataadmissao\": \"2025-01-15\"}')).* from funcionarios f where empresa = '0001' and funcionario = '000002'");
                // Adds the employee's 012025 competency row with category 101.
                new eSocialDAO().NonQuery("insert into funcionarioscompetencias (empresa, funcionario, competencia, categoriaesocial, estrangeiroprevidpaisorigem) values ('0001', '000009', '012025', 101, 0)");

                // o NOTIFY da fila chega à Mensageria, que transmite sem outra ação (espera ela terminar o processamento)
                Stopwatch espera = Stopwatch.StartNew();
                // Polls every 500 ms until no process is running and the admission has status 3,
                // giving up after 60 s. After a timeout the assertions below fail instead of the
                // test hanging.
                while ((Parametro.ProcessosEmExecucao > 0 || (int)BancoTeste.Linha("select count(*)::int from esocialevtadmissao where funcionario = '000009' and status = 3")[0] == 0)
                       && espera.Elapsed.TotalSeconds < 60)
                    Thread.Sleep(500);
                mensageria.Close();
            }

            object[] admissao = BancoTeste.Linha("select recibo, status, modulo from esocialevtadmissao where empresa = '0001' and funcionario = '000009'");
            Assert.StartsWith("1.2.", admissao[0].ToString());
            // Skip(1) drops the recibo, so status must be 3 and modulo 2.
            Assert.Equal(new object[] { 3, 2 }, admissao.Skip(1));
            Assert.Equal(3, (int)BancoTeste.Linha("select s2200 from esocialcontroleeventos where idempregador = '12345678'")[0]);
            // After transmission the employee's entry must no longer be in the queue.
            Assert.DoesNotContain(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.Identificacao == "Empresa: 0001 - Funcionário: 000009");
        }

        [Fact]
        public void AgentesVerificadoresPoemNaFilaOS1010DaRubricaNuncaEnviada()
        {
            MensageriaTeste.PrepararEmpregador();
            FilaEnvioBLL fila = new FilaEnvioBLL();
            // rubrica nova na folha; o S-1010 que o gatilho pôs na fila é excluído antes de ser enviado
            new eSocialDAO().NonQuery("insert into eventos (competencia, evento, descricao, rubrica, tiporubrica, codinccp, codincirrf, codincfgts, evt1010) values ('012025', 900, 'BONUS', '1000', 1, '11', '11', '11', 0)");
            fila.ExcluirEventos(fila.BuscarEventosFilaEnvio().FindAll(p => p.TipoEvento == "S-1010"));

            // como o botão Forçar Agente da Mensageria
            EventoBLL.ChamarAgentesVerificadores();
            // The second call must not add a duplicate, since Single below requires exactly one
            // S-1010.
            EventoBLL.ChamarAgentesVerificadores();

            EventoFilaEnvio s1010 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1010");
            // Clears the requeued event so later tests in the shared database start without it.
            fila.ExcluirEventos(new List<EventoFilaEnvio> { s1010 });
        }
    }
}
