using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocial.Model.ProcessosTrabalhistas;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class ProcessoTrabalhistaBLLTests
    {
        [Fact]
        public void S2500DoTrabalhadorDoProcessoVaiParaAFila()
        {
            MensageriaTeste.PrepararEmpregador();
            ProcessoTrabalhistaBLL bll = new ProcessoTrabalhistaBLL();
            bll.IncluirProcesso(new ProcessoTrabalhista { IdEmpregador = "12345678", NumeroProcesso = "00012345620235020001", OrigemProcesso = OrigemProcessoTrabalhista.ProcessoJudicial,
                DataSentenca = new DateTime(2023, 11, 20), MunicipioVara = "3550308", IdVara = "12" });
            Funcionario funcionario = new Funcionario("12345678", "00012345620235020001") { CpfFuncionario = "98765432100", CodigoEmpresa = "0001", CodigoFuncionario = "000001", Nome = "ANA BEATRIZ SOUZA" };
            bll.IncluirFuncionario(funcionario);

            bll.GerarS2500(funcionario, TipoOperacao.Inclusao);

            FilaEnvioBLL fila = new FilaEnvioBLL();
            EventoFilaEnvio s2500 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-2500");
            Assert.Equal("Processo: 00012345620235020001 - CPF: 98765432100", s2500.Identificacao);
            Assert.Equal(3, (int)BancoTeste.Linha("select statusesocial from proctrabfuncionarios where nrprocesso = '00012345620235020001'")[0]);

            // a notificação da fila dá ao evento a identificação do empregador e as chaves da tabela de controle
            JObject notificacao = JObject.Parse(BancoTeste.Linha("select notification from esocialcontingencia where chave = '" + s2500.ChaveContingencia + "'")[0].ToString());
            Evento evento = GeracaoEvento.Gerar(notificacao, "S2500", "1", StatusEvento.NaoEnviado);
            Assert.Equal("12345678", evento.IdEmpregador);
            Assert.Equal(", '00012345620235020001', '98765432100', 'ANA BEATRIZ SOUZA'", evento.ValoresChave);

            fila.ExcluirEventos(new List<EventoFilaEnvio> { s2500 });
        }
    }
}
