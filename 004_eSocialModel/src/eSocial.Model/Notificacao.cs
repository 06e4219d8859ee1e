/*
 * An immutable notification. It holds an event type, its JSON payload and status, and optional
 * JSON identification of the event that defaults to null.
 */
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;

namespace eSocial.Model
{
    public class Notificacao
    {
        public Notificacao(string inTipoEvento, JObject inNotificacaoEvento, StatusEvento inStatusEvento, JObject inIdentificacaoEvento = null)
        {
            TipoEvento = inTipoEvento;
            NotificacaoEvento = inNotificacaoEvento;
            StatusEvento = inStatusEvento;
            IdentificacaoEvento = inIdentificacaoEvento;
        }

        public string TipoEvento { get; }

        public JObject NotificacaoEvento { get; }

        public StatusEvento StatusEvento { get; }

        public JObject IdentificacaoEvento { get; }
    }
}
