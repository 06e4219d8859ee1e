using eSocial.Model;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Model
{
    /// <summary>Cada notificação de Dados/Notificacoes (Sxxxx*.json) gera o seu evento, que é assinado e validado pelo esquema.</summary>
    public class EventosTests
    {
        private static readonly string DiretorioNotificacoes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados", "Notificacoes");

        public static Evento Gerar(string inArquivo)
        {
            JObject notificacao = JObject.Parse(File.ReadAllText(Path.Combine(DiretorioNotificacoes, inArquivo)));
            string tipoEvento = Path.GetFileNameWithoutExtension(inArquivo).Substring(0, 5);
            string operacao = TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(notificacao, "metadados"), "operacao");

            Type classe = typeof(Evento).Assembly.GetTypes()
                .Where(p => p.IsSubclassOf(typeof(Evento)) && !p.IsAbstract)
                .Single(p => ((Evento)Activator.CreateInstance(p)).TipoEvento == tipoEvento);
            return (Evento)Activator.CreateInstance(classe, notificacao, tipoEvento, operacao, StatusEvento.NaoEnviado, 0);
        }

        private static void ValidarGrupo(params string[] inPrefixos)
        {
            string[] arquivos = Directory.GetFiles(DiretorioNotificacoes, "S*.json").Select(Path.GetFileName)
                .Where(p => inPrefixos.Any(q => p.StartsWith(q))).OrderBy(p => p).ToArray();
            Assert.NotEmpty(arquivos);

            List<string> falhas = new List<string>();
            foreach (string arquivo in arquivos)
            {
                Evento evento = Gerar(arquivo);
                foreach (Ocorrencia ocorrencia in AssinaturaEvento.GerarAssinarValidar(evento))
                    falhas.Add($"{arquivo}: {ocorrencia.LocalizacaoCampoInvalidoEsocial} {ocorrencia.Descricao}");
            }

            Assert.Empty(falhas);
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
