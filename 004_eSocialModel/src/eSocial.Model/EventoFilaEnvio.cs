/*
 * Describes one queued event with its employer, environment, type, operation, generation date and
 * status, all as settable properties with no logic. IdentificacaoLote holds batch identification
 * as free-form JSON, so this class does not fix its shape.
 */
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;
using System;

namespace eSocial.Model
{
    public class EventoFilaEnvio
    {
        public bool Selecionar { get; set; }

        public int Id { get; set; }

        public string IdEmpregador { get; set; }

        public TipoAmbiente TipoAmbiente { get; set; }

        public string TipoEvento { get; set; }

        public string Identificacao { get; set; }

        public string Operacao { get; set; }

        public DateTime DataGeracao { get; set; }

        public StatusEvento StatusEvento { get; set; }

        public string ChaveContingencia { get; set; }

        public string LoteOrigem { get; set; }

        public JObject IdentificacaoLote { get; set; }
    }
}
