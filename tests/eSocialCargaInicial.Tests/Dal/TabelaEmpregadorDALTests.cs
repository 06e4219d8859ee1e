/*
 * Exercises TabelaEmpregadorDAL and eSocialDAO against the test database. It covers the list of
 * carga-inicial employers, the message thrown for a duplicate insert, and the mensageria status
 * given to an employer with no events sent.
 */
using eSocial.DAL;
using System;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Dal
{
    [Collection("Banco")]
    public class TabelaEmpregadorDALTests
    {
        [Fact]
        public void ListaOsEmpregadoresDaCargaInicial()
        {
            var empregadores = new TabelaEmpregadorDAL().BuscarEmpregadoresCargaInicial();

            // Ids come back as raw digits, an 8-digit CNPJ root and an 11-digit CPF. Sorting them
            // makes the check independent of query order.
            Assert.Equal(new[] { "12345678", "52998224725" }, empregadores.Select(p => p.Values[0].ToString()).OrderBy(p => p));
        }

        [Fact]
        public void InclusaoDuplicadaAvisaQueORegistroJaExiste()
        {
            string comando = "insert into softwarehouseesocial (idempregador, cnpj, razaosocial) values ('99999999', '11222333000181', 'SOFTWARE TESTE')";
            new eSocialDAO().NonQuery(comando);

            // The first insert must succeed, and repeating the same row must throw a plain
            // Exception with exactly this message.
            Exception erro = Assert.Throws<Exception>(() => new eSocialDAO().NonQuery(comando));
            Assert.Equal("Registro já existe.", erro.Message);
        }

        [Fact]
        public void EmpregadorSemNadaEnviadoPelaMensageriaFicaNaoIniciado()
        {
            new eSocialDAO().NonQuery("insert into esocialcontroleeventos (idempregador, tipoambiente, s1000c) values ('88888888', 2, 3)");

            // The id is passed already wrapped in single quotes.
            new TabelaEmpregadorDAL().ConsistirStatusMensageria("'88888888'");

            Assert.Equal(1, (int)BancoTeste.Linha("select statusmensageria from esocialcontroleeventos where idempregador = '88888888'")[0]);
        }
    }
}
