/*
 * Sample-driven event tests. Gerar loads a notification JSON from Dados/Notificacoes, optionally
 * mutates it, builds the event with GeracaoEvento and writes the XML to disk. ValidarGrupo pushes
 * every sample matching the given name prefixes through signing and schema validation and collects
 * every reported error. The other tests mutate one sample and inspect the generated XML or the
 * errors.
 */
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Model
{
    /// <summary>Cada notificação de Dados/Notificacoes (Sxxxx*.json) gera o seu evento como a DAL, que o assina e valida pelo esquema.</summary>
    public class EventosTests
    {
        /// <summary>
        /// The samples are resolved next to the test binaries, so they must be copied to the output
        /// folder.
        /// </summary>
        private static readonly string DiretorioNotificacoes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados", "Notificacoes");

        /// <summary>
        /// The mutation runs before generation, so a test can break or drop fields of a valid
        /// sample.
        /// </summary>
        public static Evento Gerar(string inArquivo, Action<JObject> inAlteracao = null)
        {
            JObject notificacao = JObject.Parse(File.ReadAllText(Path.Combine(DiretorioNotificacoes, inArquivo)));
            inAlteracao?.Invoke(notificacao);
            // The event type is the first five characters of the file name, e.g. "S2200.json"
            // gives "S2200". Names shorter than five characters throw.
            string tipoEvento = Path.GetFileNameWithoutExtension(inArquivo).Substring(0, 5);
            string operacao = TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(notificacao, "metadados"), "operacao");

            Evento evento = GeracaoEvento.Gerar(notificacao, tipoEvento, operacao, StatusEvento.NaoEnviado, 0);
            EscreverArquivoFisico.EscreverArquivoXml(evento, evento.DiretorioEvento, evento.Namespace, FileMode.Create);
            return evento;
        }

        private static void ValidarGrupo(params string[] inPrefixos)
        {
            // Files are sorted so that failures are reported in a stable order.
            string[] arquivos = Directory.GetFiles(DiretorioNotificacoes, "S*.json").Select(Path.GetFileName)
                .Where(p => inPrefixos.Any(q => p.StartsWith(q))).OrderBy(p => p).ToArray();
            // A prefix that matches no file fails here instead of passing with nothing validated.
            Assert.NotEmpty(arquivos);

            // Errors from all files are gathered before asserting, so one run reports every
            // invalid sample, not just the first.
            List<string> falhas = new List<string>();
            foreach (string arquivo in arquivos)
            {
                Evento evento = Gerar(arquivo);
                Assert.NotNull(EventoDAO.AssinarValidarGerarLote(new List<Evento> { evento }, evento.IdEmpregador, CertificadoTeste.Certificado, null));
                foreach (Ocorrencia ocorrencia in evento.Ocorrencias ?? new List<Ocorrencia>())
                    falhas.Add($"{arquivo}: {ocorrencia.LocalizacaoCampoInvalidoEsocial} {ocorrencia.Descricao}");
            }

            Assert.Empty(falhas);
        }

        [Fact]
        public void CampoInvalidoGeraOcorrenciaComALocalizacaoNaTela()
        {
            // "123" is too short for a CPF, so validation must reject exactly this one field.
            Evento evento = Gerar("S2200.json", p => p["trabalhador"]["cpftrab"] = "123");
            EventoDAO.AssinarValidarGerarLote(new List<Evento> { evento }, evento.IdEmpregador, CertificadoTeste.Certificado, null);

            Ocorrencia ocorrencia = Assert.Single(evento.Ocorrencias);
            Assert.Equal(StatusEvento.Falha, evento.Status);
            Assert.Equal("cpfTrab", ocorrencia.CampoInvalidoEsocial);
            Assert.Equal("/eSocial/evtAdmissao/trabalhador/cpfTrab", ocorrencia.LocalizacaoCampoInvalidoEsocial);
            Assert.False(string.IsNullOrEmpty(ocorrencia.CampoInvalidoIxsatro));
            Assert.StartsWith("Cadastros", ocorrencia.LocalizacaoCampoInvalidoIxsatro);
        }

        [Fact]
        public void MesesFracionadosDoRraVaoNoS2399()
        {
            // The decimal 12.5m must reach qtdMesesRRA with its fraction and a point as separator.
            Evento evento = Gerar("S2399.json", p => p["infotsvtermino"]["verbasresc"]["dmdev"][0]["inforra"]["qtdmesesrra"] = 12.5m);

            Assert.Equal("12.5", XDocument.Load(evento.DiretorioEvento.FullName).Descendants().Single(p => p.Name.LocalName == "qtdMesesRRA").Value);
        }

        [Fact]
        public void CatSemLocalDoAcidenteLevaAParteAtingidaEOAtestado()
        {
            // Parent of the value is the "localacidente" property, so removing it drops the key
            // entirely instead of setting it to null.
            Evento evento = Gerar("S2210.json", p => p["cat"]["localacidente"].Parent.Remove());

            XDocument xml = XDocument.Load(evento.DiretorioEvento.FullName);
            Assert.Contains(xml.Descendants(), p => p.Name.LocalName == "parteAtingida");
            Assert.Contains(xml.Descendants(), p => p.Name.LocalName == "atestado");
        }

        [Fact]
        public void EventosDeTabelaSaoValidos() => ValidarGrupo("S10");

        [Fact]
        public void EventosPeriodicosSaoValidos() => ValidarGrupo("S12", "S13");

        [Fact]
        public void EventosNaoPeriodicosSaoValidos() => ValidarGrupo("S21", "S22", "S23");

        [Fact]
        public void EventosDeProcessoTrabalhistaEExclusaoSaoValidos() => ValidarGrupo("S25", "S30", "S35");
    }
}
