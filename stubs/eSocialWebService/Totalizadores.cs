// Substitui os eventos totalizadores que o eSocial do governo devolve junto do retorno de alguns eventos
// (elemento "tot" do retorno do processamento), só nos casos em que o eSocial os gera e só com o que sai
// do próprio evento, das rubricas aceitas antes (S-1010) e, no fechamento, dos S-1200 e S-1210 aceitos do período
// (guardados em memória por empregador e período; de cada trabalhador vale o último S-1200 aceito):
//   S-1200 (evtRemun) -> S-5001 (evtBasesTrab) e, na apuração mensal com base de FGTS, S-5003 (evtBasesFGTS)
//   S-1210 (evtPgtos) -> S-5002 (evtIrrfBenef), com os pagamentos informados
//   S-1299 (evtFechaEvPer) -> S-5011 (evtCS) e, na apuração mensal, S-5012 (evtIrrf) e S-5013 (evtFGTS)
//   S-2500 (evtProcTrab) -> S-5503 (evtFGTSProcTrab), com as bases de FGTS dos períodos que as têm
//   S-2501 (evtContProc) -> S-5501 (evtTribProcTrab), com os valores por código de receita (e período de referência)
// Simplificações: o tipo de valor (tpValor) é o código de incidência da rubrica (codIncCP ou codIncFGTS);
// rubricas de desconto (tpRubr 2) subtraem, as informativas (3 e 4) e as desconhecidas ficam de fora;
// no S-5011 as bases de CP (codIncCP 1x e 2x) vão somadas em vrBcCp00 por estabelecimento, lotação e categoria;
// não há cálculo de contribuição nem de imposto (o S-5012 só diz, em indExistInfo, se houve S-1210 no período).

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace eSocialWebService
{
    /// <summary>
    /// One Totalizadores instance keeps its S-1200 item lists and S-1210 periods in fields, so
    /// closing totals only see events that passed through that same instance. Gerar is called for
    /// each accepted event with a rubric lookup callback, and it returns pairs of a type tag and an
    /// eSocial element. LerRemuneracao flattens a remuneration into items. It skips an item when
    /// the rubric is unknown, when tpRubr is neither 1 nor 2, or when vrRubr does not parse with
    /// the invariant culture, and it negates type 2 values. The builders group items by
    /// establishment, lotação, matricula and category, and incidence code, then sum them and format
    /// with two decimals. Cabecalho builds each Id from tpInsc, nrInsc padded right with zeros to
    /// 14, the local time and a counter taken modulo 100000. For example, tpInsc 1 and nrInsc
    /// 12345678 give "ID1" + "12345678000000" + the timestamp + five digits.
    /// </summary>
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

        // "tpAmb|tpInsc|nrInsc|indApuracao|perApur|cpfTrab" -> itens do último S-1200 aceito do trabalhador no período
        private readonly Dictionary<string, List<Item>> remuneracoes = new Dictionary<string, List<Item>>();
        // "tpAmb|tpInsc|nrInsc|perApur" dos períodos com S-1210 aceito
        private readonly HashSet<string> pagamentos = new HashSet<string>();

        private class Item
        {
            public string TpInsc, NrInsc, CodLotacao, Matricula, CodCateg, CodIncCP, CodIncFGTS;
            public decimal Valor;
        }

        /// <summary>Totalizadores do evento aceito: pares (tipo "S5001"..., elemento eSocial do totalizador).</summary>
        public List<KeyValuePair<string, XmlElement>> Gerar(XmlDocument inDocumento, string inNome, XmlElement inEvt, string inRecibo,
            string inEmpregador, Func<string, string, Rubrica> inRubrica)
        {
            string indApuracao = inEvt.Texto("ideEvento", "indApuracao");
            string perApur = inEvt.Texto("ideEvento", "perApur");
            List<KeyValuePair<string, XmlElement>> totalizadores = new List<KeyValuePair<string, XmlElement>>();
            switch (inNome)
            {
                case "evtRemun":
                    List<Item> itens = LerRemuneracao(inEvt, inRubrica);
                    remuneracoes[$"{inEmpregador}|{indApuracao}|{perApur}|{inEvt.Texto("ideTrabalhador", "cpfTrab")}"] = itens;
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5001", BasesTrabalhador(inDocumento, inEvt, inRecibo, itens)));
                    if (indApuracao == "1" && itens.Any(p => TemIncidencia(p.CodIncFGTS)))
                        totalizadores.Add(new KeyValuePair<string, XmlElement>("S5003", BasesFgts(inDocumento, inEvt, inRecibo, itens)));
                    break;
                case "evtPgtos":
                    pagamentos.Add($"{inEmpregador}|{perApur}");
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5002", IrrfBeneficiario(inDocumento, inEvt, inRecibo)));
                    break;
                case "evtFechaEvPer":
                    List<List<Item>> periodo = remuneracoes.Where(p => p.Key.StartsWith($"{inEmpregador}|{indApuracao}|{perApur}|")).Select(p => p.Value).ToList();
                    List<Item> itensPeriodo = periodo.SelectMany(p => p).ToList();
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5011", ContribuicoesSociais(inDocumento, inEvt, inRecibo, periodo.Count > 0, itensPeriodo)));
                    if (indApuracao == "1")
                    {
                        totalizadores.Add(new KeyValuePair<string, XmlElement>("S5012",
                            Fechamento(inDocumento, "evtIrrf", "infoIRRF", inEvt, inRecibo, pagamentos.Contains($"{inEmpregador}|{perApur}"), false).ParentNode.ParentNode as XmlElement));
                        totalizadores.Add(new KeyValuePair<string, XmlElement>("S5013", Fgts(inDocumento, inEvt, inRecibo, periodo.Count > 0, itensPeriodo)));
                    }
                    break;
                case "evtProcTrab":
                    if (inEvt.Filho("ideTrab").Filhos("infoContr").Any(p => PeriodosFgts(p).Any()))
                        totalizadores.Add(new KeyValuePair<string, XmlElement>("S5503", FgtsProcessoTrabalhista(inDocumento, inEvt, inRecibo)));
                    break;
                case "evtContProc":
                    totalizadores.Add(new KeyValuePair<string, XmlElement>("S5501", TributosProcessoTrabalhista(inDocumento, inEvt, inRecibo)));
                    break;
            }

            return totalizadores;
        }

        /// <summary>Esquece os S-1200 e S-1210 guardados do empregador ("tpAmb|tpInsc|nrInsc").</summary>
        public void Esquecer(string inEmpregador)
        {
            foreach (string chave in remuneracoes.Keys.Where(p => p.StartsWith(inEmpregador + "|")).ToList())
                remuneracoes.Remove(chave);
            pagamentos.RemoveWhere(p => p.StartsWith(inEmpregador + "|"));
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

        private XmlElement ContribuicoesSociais(XmlDocument inDocumento, XmlElement inEvt, string inRecibo, bool inMovimento, List<Item> inItens)
        {
            List<Item> bases = inItens.Where(p => p.CodIncCP != null && (p.CodIncCP.StartsWith("1") || p.CodIncCP.StartsWith("2"))).ToList();
            XmlElement infoCs = Fechamento(inDocumento, "evtCS", "infoCS", inEvt, inRecibo, inMovimento, bases.Count > 0);
            foreach (var estabelecimento in bases.GroupBy(p => new { p.TpInsc, p.NrInsc }))
            {
                XmlElement ideEstab = infoCs.Novo("ideEstab").Com("tpInsc", estabelecimento.Key.TpInsc).Com("nrInsc", estabelecimento.Key.NrInsc);
                foreach (var lotacao in estabelecimento.GroupBy(p => p.CodLotacao))
                {
                    XmlElement ideLotacao = ideEstab.Novo("ideLotacao").Com("codLotacao", lotacao.Key);
                    foreach (var categoria in lotacao.GroupBy(p => p.CodCateg))
                        ideLotacao.Novo("basesRemun").Com("indIncid", "1").Com("codCateg", categoria.Key)
                                  .Novo("basesCp").Com("vrBcCp00", Valor(categoria.Sum(p => p.Valor)));
                }
            }

            return infoCs.ParentNode.ParentNode as XmlElement;
        }

        private XmlElement Fgts(XmlDocument inDocumento, XmlElement inEvt, string inRecibo, bool inMovimento, List<Item> inItens)
        {
            List<Item> bases = inItens.Where(p => TemIncidencia(p.CodIncFGTS)).ToList();
            XmlElement infoFgts = Fechamento(inDocumento, "evtFGTS", "infoFGTS", inEvt, inRecibo, inMovimento, bases.Count > 0);
            if (bases.Count > 0)
            {
                XmlElement infoBase = infoFgts.Novo("infoBaseFGTS");
                foreach (var incidencia in bases.GroupBy(p => p.CodIncFGTS).OrderBy(p => p.Key))
                    infoBase.Novo("basePerApur").Com("tpValor", incidencia.Key).Com("baseFGTS", Valor(incidencia.Sum(p => p.Valor)));
            }

            return infoFgts.ParentNode.ParentNode as XmlElement;
        }

        /// <summary>
        /// eSocial/evtX de fechamento com infoX: recibo do S-1299 e indExistInfo (1 há informações, 2 há movimento sem elas,
        /// 3 não há movimento no período); devolve infoX.
        /// </summary>
        private XmlElement Fechamento(XmlDocument inDocumento, string inNome, string inInfo, XmlElement inEvt, string inRecibo, bool inMovimento,
            bool inInformacoes)
        {
            return Cabecalho(inDocumento, inNome, inEvt, null, inNome == "evtCS").Novo(inInfo)
                .Com("nrRecArqBase", inRecibo)
                .Com("indExistInfo", inInformacoes ? "1" : inMovimento ? "2" : "3");
        }

        private XmlElement FgtsProcessoTrabalhista(XmlDocument inDocumento, XmlElement inEvt, string inRecibo)
        {
            XmlElement evento = Cabecalho(inDocumento, "evtFGTSProcTrab", inEvt, inRecibo, false);
            evento.Novo("ideProc").Com("origem", inEvt.Texto("infoProcesso", "origem")).Com("nrProcTrab", inEvt.Texto("infoProcesso", "nrProcTrab"));
            XmlElement ideTrab = evento.Novo("ideTrab").Com("cpfTrab", inEvt.Texto("ideTrab", "cpfTrab"));
            foreach (XmlElement contrato in inEvt.Filho("ideTrab").Filhos("infoContr").Where(p => PeriodosFgts(p).Any()))
            {
                XmlElement ideEstab = ideTrab.Novo("infoTrabFGTS").Com("matricula", contrato.Texto("matricula")).Com("codCateg", contrato.Texto("codCateg"))
                    .Novo("infoFGTSProcTrab").Novo("ideEstab").Com("tpInsc", contrato.Texto("ideEstab", "tpInsc")).Com("nrInsc", contrato.Texto("ideEstab", "nrInsc"));
                foreach (XmlElement periodo in PeriodosFgts(contrato))
                    ideEstab.Novo("basePerRef").Com("perRef", periodo.Texto("perRef")).Com("remFGTSProcTrab", periodo.Texto("infoFGTS", "vrBcFGTSProcTrab"));
            }

            return evento.ParentNode as XmlElement;
        }

        private static IEnumerable<XmlElement> PeriodosFgts(XmlElement inContrato)
        {
            return inContrato.Filho("ideEstab").Filho("infoVlr").Filhos("idePeriodo").Where(p => p.Filho("infoFGTS") != null);
        }

        private XmlElement TributosProcessoTrabalhista(XmlDocument inDocumento, XmlElement inEvt, string inRecibo)
        {
            XmlElement evento = Cabecalho(inDocumento, "evtTribProcTrab", inEvt, inRecibo, false);
            XmlElement processo = inEvt.Filho("ideProc");
            XmlElement ideProc = evento.Novo("ideProc").Com("nrProcTrab", processo.GetAttribute("nrProcTrab")).Com("perApurPgto", processo.GetAttribute("perApurPgto"));
            foreach (var periodo in inEvt.Filhos("ideTrab").SelectMany(p => p.Filhos("calcTrib")).SelectMany(p => p.Filhos("infoCRContrib"))
                                         .GroupBy(p => ((XmlElement)p.ParentNode).GetAttribute("perRef")).OrderBy(p => p.Key))
            {
                XmlElement infoTributos = ideProc.Novo("infoTributos").Com("perRef", periodo.Key);
                foreach (var receita in periodo.GroupBy(p => p.GetAttribute("tpCR")).OrderBy(p => p.Key))
                    infoTributos.Novo("infoCRContrib").Com("tpCR", receita.Key).Com("vrCR", SomarCR(receita));
            }
            foreach (var receita in inEvt.Filhos("ideTrab").SelectMany(p => p.Filhos("infoCRIRRF")).GroupBy(p => p.GetAttribute("tpCR")).OrderBy(p => p.Key))
                ideProc.Novo("infoCRIRRF").Com("tpCR", receita.Key).Com("vrCR", SomarCR(receita));

            return evento.ParentNode as XmlElement;
        }

        private static string SomarCR(IEnumerable<XmlElement> inReceitas)
        {
            return Valor(inReceitas.Sum(p => decimal.Parse(p.GetAttribute("vrCR"), NumberStyles.Number, CultureInfo.InvariantCulture)));
        }

        /// <summary>eSocial/evtX com Id, ideEvento (recibo do evento de origem, quando dado; apuração) e ideEmpregador; devolve evtX.</summary>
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
