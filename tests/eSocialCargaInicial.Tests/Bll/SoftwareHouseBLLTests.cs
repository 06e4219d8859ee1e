/*
 * Checks that adding and then removing a software house for employer 12345678 each leave exactly
 * one S-1000 in the send queue, with operation "Alteração". MensageriaTeste.PrepararEmpregador
 * runs first. Each checked S-1000 is deleted right away, so the removal step sees only the event
 * it produced.
 */
using eSocial.BLL;
using eSocial.Model;
using System.Collections.Generic;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    /// <summary>
    /// Sharing the "Banco" collection makes xUnit run this class one test at a time with the other
    /// database test classes, not in parallel.
    /// </summary>
    [Collection("Banco")]
    public class SoftwareHouseBLLTests
    {
        [Fact]
        public void InclusaoEExclusaoPoemAAlteracaoDoS1000NaFila()
        {
            MensageriaTeste.PrepararEmpregador();
            SoftwareHouseBLL bll = new SoftwareHouseBLL();

            // como GravaSoftwareHouseXtraForm: telefone com o DDD de 4 dígitos e operação 2 (S-1000 já aceito)
            bll.Incluir(new SoftwareHouse { IdEmpregador = "12345678", IdEstabelecimentoMatriz = "0001", Cnpj = "11222333000181", RazaoSocial = "SOFTWARE TESTE LTDA",
                Contato = "JOAO", Telefone = "001133334444", Email = "suporte@software.com.br" }, 2);

            // The record is read back formatted: the 14 CNPJ digits become 11.222.333/0001-81, and
            // the phone 001133334444 becomes (11) 3333-4444.
            SoftwareHouse gravada = Assert.Single(bll.BuscarSoftwareHouses("12345678", "ALFA COMERCIO", "0001"));
            Assert.Equal(new[] { "11.222.333/0001-81", "SOFTWARE TESTE LTDA", "JOAO", "(11) 3333-4444" }, new[] { gravada.Cnpj, gravada.RazaoSocial, gravada.Contato, gravada.Telefone });
            FilaEnvioBLL fila = new FilaEnvioBLL();
            EventoFilaEnvio s1000 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1000");
            Assert.Equal("Alteração", s1000.Operacao);
            // Without this deletion, the Assert.Single after the removal would find two S-1000
            // events.
            fila.ExcluirEventos(new List<EventoFilaEnvio> { s1000 });

            // a exclusão, com a mesma operação da tela, também altera o S-1000
            gravada.IdEstabelecimentoMatriz = "0001";
            bll.Excluir(gravada, 2);

            Assert.Empty(bll.BuscarSoftwareHouses("12345678", "ALFA COMERCIO", "0001"));
            s1000 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1000");
            Assert.Equal("Alteração", s1000.Operacao);
            fila.ExcluirEventos(new List<EventoFilaEnvio> { s1000 });
        }
    }
}
