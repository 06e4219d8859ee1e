// Substitui os eventos totalizadores que o eSocial do governo devolve junto do retorno de alguns eventos
// (elemento "tot" do retorno do processamento), só nos casos em que o eSocial os gera e só com o que sai
// do próprio evento e das rubricas aceitas antes (S-1010):
//   S-1200 (evtRemun) -> S-5001 (evtBasesTrab) e, na apuração mensal com base de FGTS, S-5003 (evtBasesFGTS)
//   S-1210 (evtPgtos) -> S-5002 (evtIrrfBenef), com os pagamentos informados
// Simplificações: o tipo de valor (tpValor) é o código de incidência da rubrica (codIncCP ou codIncFGTS);
// rubricas de desconto (tpRubr 2) subtraem, as informativas (3 e 4) e as desconhecidas ficam de fora;
// não há cálculo de contribuição nem de imposto. Os totalizadores de fechamento (S-5011/S-5012/S-5013) não são gerados.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace eSocialWebService
{
    public class Rubrica
    {
        public string TpRubr;
        public string CodIncCP;
        public string CodIncFGTS;
    }

    public class Totalizadores
    {
        private static readonly HashSet<string> IncidenciasDecimoTerceiro =
            new HashSet<string> { "12", "14", "16", "22", "26", "32", "92", "94", "96", "98" };

        private long sequencia;

        private class Item
        {
            public string TpInsc, NrInsc, CodLotacao, Matricula, CodCateg, CodIncCP, CodIncFGTS;
            public decimal Valor;
        }

        /// <summary>Totalizadores do evento aceito: pares (tipo "S5001"..., elemento eSocial do totalizador).</summary>
        public List<KeyValuePair<string, XmlElement>> Gerar(XmlDocument inDocumento, string inNome, XmlElement inEvt, string inRecibo,
            Func<string, string, Rubrica> inRubrica)
        {
            List<KeyValuePair<string, XmlElement>> totalizadores = new List<KeyValuePair<string, XmlElement>>();
            switch (inNome)
            {
                case "evtRemun":
                    List<Item> itens = LerRemuneracao(inEvt, inRubrica);
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5001", BasesTrabalhador(inDocumento, inEvt, inRecibo, itens)));
                    if (inEvt.Texto("ideEvento", "indApuracao") == "1" && itens.Any(p => TemIncidencia(p.CodIncFGTS)))
                        totalizadores.Add(new KeyValuePair<string, XmlElement>("S5003", BasesFgts(inDocumento, inEvt, inRecibo, itens)));
                    break;
                case "evtPgtos":
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5002", IrrfBeneficiario(inDocumento, inEvt, inRecibo)));
                    break;
            }

            return totalizadores;
        }

        private static List<Item> LerRemuneracao(XmlElement inEvt, Func<string, string, Rubrica> inRubrica)
        {
            List<Item> itens = new List<Item>();
            foreach (XmlElement dmDev in inEvt.Filhos("dmDev"))
            foreach (XmlElement estabLot in dmDev.Filho("infoPerApur").Filhos("ideEstabLot"))
            foreach (XmlElement remuneracao in estabLot.Filhos("remunPerApur"))
            foreach (XmlElement item in remuneracao.Filhos("itensRemun"))
            {
                Rubrica rubrica = inRubrica(item.Texto("codRubr"), item.Texto("ideTabRubr"));
                if (rubrica == null || (rubrica.TpRubr != "1" && rubrica.TpRubr != "2")
                    || !decimal.TryParse(item.Texto("vrRubr"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor))
                    continue;

                itens.Add(new Item
                {
                    TpInsc = estabLot.Texto("tpInsc"),
                    NrInsc = estabLot.Texto("nrInsc"),
                    CodLotacao = estabLot.Texto("codLotacao"),
                    Matricula = remuneracao.Texto("matricula"),
                    CodCateg = dmDev.Texto("codCateg"),
                    CodIncCP = rubrica.CodIncCP,
                    CodIncFGTS = rubrica.CodIncFGTS,
                    Valor = rubrica.TpRubr == "2" ? -valor : valor
                });
            }

            return itens;
        }

        private XmlElement BasesTrabalhador(XmlDocument inDocumento, XmlElement inEvt, string inRecibo, List<Item> inItens)
        {
            XmlElement evento = Cabecalho(inDocumento, "evtBasesTrab", inEvt, inRecibo, true);
            evento.Novo("ideTrabalhador").Com("cpfTrab", inEvt.Texto("ideTrabalhador", "cpfTrab"));

            List<Item> bases = inItens.Where(p => TemIncidencia(p.CodIncCP) && p.CodIncCP != "01").ToList();
            if (bases.Count == 0)
                return evento.ParentNode as XmlElement;

            XmlElement infoCp = evento.Novo("infoCp");
            foreach (var estabLot in bases.GroupBy(p => new { p.TpInsc, p.NrInsc, p.CodLotacao }))
            {
                XmlElement ideEstabLot = infoCp.Novo("ideEstabLot")
                    .Com("tpInsc", estabLot.Key.TpInsc).Com("nrInsc", estabLot.Key.NrInsc).Com("codLotacao", estabLot.Key.CodLotacao);
                foreach (var vinculo in estabLot.GroupBy(p => new { p.Matricula, p.CodCateg }))
                {
                    XmlElement categoria = ideEstabLot.Novo("infoCategIncid").Com("matricula", vinculo.Key.Matricula).Com("codCateg", vinculo.Key.CodCateg);
                    foreach (var incidencia in vinculo.GroupBy(p => p.CodIncCP).OrderBy(p => p.Key))
                        categoria.Novo("infoBaseCS")
                                 .Com("ind13", IncidenciasDecimoTerceiro.Contains(incidencia.Key) ? "1" : "0")
                                 .Com("tpValor", incidencia.Key)
                                 .Com("valor", Valor(incidencia.Sum(p => p.Valor)));
                }
            }

            return evento.ParentNode as XmlElement;
        }

        private XmlElement BasesFgts(XmlDocument inDocumento, XmlElement inEvt, string inRecibo, List<Item> inItens)
        {
            XmlElement evento = Cabecalho(inDocumento, "evtBasesFGTS", inEvt, inRecibo, false);
            evento.Novo("ideTrabalhador").Com("cpfTrab", inEvt.Texto("ideTrabalhador", "cpfTrab"));

            XmlElement infoFgts = evento.Novo("infoFGTS");
            foreach (var estabelecimento in inItens.Where(p => TemIncidencia(p.CodIncFGTS)).GroupBy(p => new { p.TpInsc, p.NrInsc }))
            {
                XmlElement ideEstab = infoFgts.Novo("ideEstab").Com("tpInsc", estabelecimento.Key.TpInsc).Com("nrInsc", estabelecimento.Key.NrInsc);
                foreach (var lotacao in estabelecimento.GroupBy(p => p.CodLotacao))
                {
                    XmlElement ideLotacao = ideEstab.Novo("ideLotacao").Com("codLotacao", lotacao.Key);
                    foreach (var vinculo in lotacao.GroupBy(p => new { p.Matricula, p.CodCateg }))
                    {
                        XmlElement bases = ideLotacao.Novo("infoTrabFGTS").Com("matricula", vinculo.Key.Matricula).Com("codCateg", vinculo.Key.CodCateg)
                                                     .Novo("infoBaseFGTS");
                        foreach (var incidencia in vinculo.GroupBy(p => p.CodIncFGTS).OrderBy(p => p.Key))
                            bases.Novo("basePerApur").Com("tpValor", incidencia.Key).Com("remFGTS", Valor(incidencia.Sum(p => p.Valor)));
                    }
                }
            }

            return evento.ParentNode as XmlElement;
        }

        private XmlElement IrrfBeneficiario(XmlDocument inDocumento, XmlElement inEvt, string inRecibo)
        {
            XmlElement evento = Cabecalho(inDocumento, "evtIrrfBenef", inEvt, inRecibo, false);
            XmlElement beneficiario = evento.Novo("ideTrabalhador").Com("cpfBenef", inEvt.Texto("ideBenef", "cpfBenef"));
            foreach (XmlElement pagamento in inEvt.Filho("ideBenef").Filhos("infoPgto"))
                beneficiario.Novo("dmDev")
                            .Com("perRef", pagamento.Texto("perRef"))
                            .Com("ideDmDev", pagamento.Texto("ideDmDev"))
                            .Com("tpPgto", pagamento.Texto("tpPgto"))
                            .Com("dtPgto", pagamento.Texto("dtPgto"));

            return evento.ParentNode as XmlElement;
        }

        /// <summary>eSocial/evtX com Id, ideEvento (recibo do evento de origem, apuração) e ideEmpregador; devolve evtX.</summary>
        private XmlElement Cabecalho(XmlDocument inDocumento, string inNome, XmlElement inEvt, string inRecibo, bool inIndApuracao)
        {
            string tpInsc = inEvt.Texto("ideEmpregador", "tpInsc");
            string nrInsc = inEvt.Texto("ideEmpregador", "nrInsc");

            XmlElement eSocial = inDocumento.CreateElement("eSocial", Ns.Evento(inNome));
            XmlElement evento = eSocial.Novo(inNome);
            evento.SetAttribute("Id", $"ID{tpInsc}{(nrInsc ?? string.Empty).PadRight(14, '0')}{DateTime.Now:yyyyMMddHHmmss}{++sequencia % 100000:D5}");

            XmlElement ideEvento = evento.Novo("ideEvento").Com("nrRecArqBase", inRecibo);
            if (inIndApuracao)
                ideEvento.Com("indApuracao", inEvt.Texto("ideEvento", "indApuracao"));
            ideEvento.Com("perApur", inEvt.Texto("ideEvento", "perApur"));
            evento.Novo("ideEmpregador").Com("tpInsc", tpInsc).Com("nrInsc", nrInsc);

            return evento;
        }

        private static bool TemIncidencia(string inCodigo)
        {
            return !string.IsNullOrEmpty(inCodigo) && inCodigo != "00";
        }

        private static string Valor(decimal inValor)
        {
            return inValor.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
