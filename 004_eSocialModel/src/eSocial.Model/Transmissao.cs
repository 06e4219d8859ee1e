/*
 * Groups a list of events that are sent together with the data of their transmission: the method,
 * the protocol, the send and processing return codes with their descriptions, and the occurrences.
 * The event list is given at construction and the protocol optionally there too; everything else
 * is assigned afterwards.
 */
using eSocial.Model.Enumeraveis;
using System.Collections.Generic;

namespace eSocial.Model
{
    public class Transmissao
    {
        public Transmissao(List<Evento> inEventos)
        {
            Eventos = inEventos;
        }

        public Transmissao(List<Evento> inEventos, string inProtocolo)
            : this(inEventos)
        {
            Protocolo = inProtocolo;
        }

        /// <summary>
        /// Has no setter: the list passed to the constructor is kept as the same reference.
        /// </summary>
        public List<Evento> Eventos { get; }

        public Metodo Metodo { get; set; }

        public string Protocolo { get; set; }

        public RetornoEnvioLoteEventos RetornoEnvioLoteEventos { get; set; }

        public string DescRetornoEnvioLoteEventos { get; set; }

        public RetornoProcessamentoLoteEventos RetornoProcessamentoLoteEventos { get; set; }

        public string DescRetornoProcessamentoLoteEventos { get; set; }

        public List<Ocorrencia> Ocorrencias { get; set; }
    }
}
