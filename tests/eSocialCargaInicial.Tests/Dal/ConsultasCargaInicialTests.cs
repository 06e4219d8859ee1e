/*
 * Runs each embedded carga-inicial query for employer 12345678 and turns every returned row into
 * its eSocial event. Each event is written as XML, then signed with the test certificate and
 * validated while a batch is built. Validation occurrences and missing batches are collected into
 * one list and asserted empty only at the end, so a single run reports every bad event. The
 * employer and its matriz are first rebuilt from the DAL's employer row, the same way the BLL does
 * it.
 */
using DevExpress.Xpo.DB;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Dal
{
    /// <summary>Consultas embutidas da carga inicial (Queries/S*c.sql): cada linha vira o seu evento, que é assinado e validado pelo esquema.</summary>
    [Collection("Banco")]
    public class ConsultasCargaInicialTests
    {
        [Fact]
        public void CadaConsultaGeraEventosValidosDoEmpregadorPessoaJuridica()
        {
            TabelaEmpregadorDAL dal = new TabelaEmpregadorDAL();

            // como TabelaEmpregadorBLL.BuscarEmpregadoresCargaInicial: estabelecimentos da linha e a matriz (indicativo 1, 2 ou 5)
            object[] linha = dal.BuscarEmpregadoresCargaInicial().Select(p => p.Values).Single(p => p[0].ToString() == "12345678");
            // Column 3 of the employer row holds a two-dimensional array with one row per
            // establishment: column 0 is its Id and column 3 its indicativo.
            string[,] estabelecimentos = (string[,])linha[3];
            EmpregadorCargaInicial empregador = new EmpregadorCargaInicial { Id = "12.345.678", Estabelecimentos = new List<Estabelecimento>() };
            for (int i = 0; i < estabelecimentos.GetLength(0); i++)
            {
                empregador.Estabelecimentos.Add(new Estabelecimento { Id = estabelecimentos[i, 0] });
                // Later matches overwrite earlier ones, so the last establishment with indicativo
                // 1, 2 or 5 becomes the matriz.
                if (new[] { "1", "2", "5" }.Contains(estabelecimentos[i, 3]))
                    empregador.IdEstabelecimentoMatriz = estabelecimentos[i, 0];
            }
            // registrado no ambiente do banco de teste (as telas abertas por outros testes mudam o ambiente do programa)
            Parametro.TipoAmbiente = TipoAmbiente.ProducaoRestrita;
            Parametro.TipoAmbienteString = null;
            dal.RegistrarEmpregador("12345678");

            // Each key serves both as the expected metadados.evento value, compared in upper case,
            // and as the event type passed to GeracaoEvento.Gerar.
            var consultas = new Dictionary<string, Func<EmpregadorCargaInicial, List<SelectStatementResultRow>>>
            {
                { "S1000", dal.BuscarDadosEmpregador }, { "S1005", dal.BuscarDadosEstabelecimentos }, { "S1010", dal.BuscarDadosRubricas },
                { "S1020", dal.BuscarDadosLotacoes }, { "S1070", dal.BuscarDadosProcessos }, { "S2200", dal.BuscarDadosAdmissao },
                { "S2300", dal.BuscarDadosTSVInicio },
            };

            List<string> falhas = new List<string>();
            foreach (var consulta in consultas)
            {
                List<SelectStatementResultRow> linhas = consulta.Value(empregador);
                // A query with no rows fails the test at once, unlike validation problems, which
                // are only gathered.
                Assert.True(linhas != null && linhas.Count > 0, consulta.Key + " sem linhas");

                foreach (SelectStatementResultRow resultado in linhas)
                {
                    JObject notificacao = (JObject)JsonConvert.DeserializeObject(resultado.Values[0].ToString());
                    JObject metadados = (JObject)notificacao["metadados"];
                    Assert.Equal(consulta.Key, metadados["evento"].ToString().ToUpper());
                    Assert.Equal(StatusEvento.NaoEnviado, metadados["status"].ToString().ToStatusEvento());

                    // The operation comes from the row's own metadados, so each row keeps whatever
                    // operation its query produced.
                    Evento evento = GeracaoEvento.Gerar(notificacao, consulta.Key, metadados["operacao"].ToString(), StatusEvento.NaoEnviado, 0);
                    EscreverArquivoFisico.EscreverArquivoXml(evento, evento.DiretorioEvento, evento.Namespace, FileMode.Create);
                    FileInfo lote = EventoDAO.AssinarValidarGerarLote(new List<Evento> { evento }, evento.IdEmpregador, CertificadoTeste.Certificado, null);
                    // Ocorrencias may be null, so an empty list stands in to avoid a
                    // NullReferenceException.
                    foreach (Ocorrencia ocorrencia in evento.Ocorrencias ?? new List<Ocorrencia>())
                        falhas.Add($"{consulta.Key}: {ocorrencia.LocalizacaoCampoInvalidoEsocial} {ocorrencia.Descricao}");
                    if (lote == null)
                        falhas.Add($"{consulta.Key}: lote não gerado");
                }
            }

            Assert.Empty(falhas);
        }
    }
}
