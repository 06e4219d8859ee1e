// Substituto da biblioteca DevExpress (filtros da grade): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Critério de filtro no formato texto da DevExpress: [Campo] = valor, [Campo] In (a, b), &lt;&gt;, &lt;, &gt;, Like,
    /// Is Null, Between, Contains/StartsWith/EndsWith/IsNullOrEmpty, And, Or, Not e parênteses.
    /// </summary>
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// Bad text throws FormatException in this stub, while DevExpress reports parse errors with
        /// its own CriteriaParserException.
        /// </summary>
        public static CriteriaOperator Parse(string inTexto)
        {
            if (string.IsNullOrWhiteSpace(inTexto))
            {
                return null;
            }
            return new LeitorCriterio(inTexto).Ler();
        }

        public static string ToString(CriteriaOperator inCriterio)
        {
            return inCriterio?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// This member does not exist on the DevExpress class. Here rows are filtered by evaluating
        /// the tree against a callback that returns a field's value, and a null criterion accepts
        /// every row.
        /// </summary>
        public static bool CriterioAtende(CriteriaOperator inCriterio, Func<string, object> inValorCampo)
        {
            return inCriterio == null || ComoLogico(inCriterio.Avaliar(inValorCampo));
        }

        internal abstract object Avaliar(Func<string, object> inValorCampo);

        internal static bool ComoLogico(object inValor)
        {
            if (inValor is bool logico)
            {
                return logico;
            }
            return inValor != null && bool.TryParse(inValor.ToString(), out bool convertido) && convertido;
        }

        internal static string Literal(object inValor)
        {
            switch (inValor)
            {
                case null:
                    return "Null";
                case bool logico:
                    return logico ? "True" : "False";
                case DateTime data:
                    return "#" + data.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case Enum enumerado:
                    return "'" + enumerado.ToString().Replace("'", "''") + "'";
                case IConvertible numero when EhNumero(inValor):
                    return numero.ToString(CultureInfo.InvariantCulture);
                default:
                    return "'" + inValor.ToString().Replace("'", "''") + "'";
            }
        }

        internal static bool EhNumero(object inValor)
        {
            return inValor is byte || inValor is sbyte || inValor is short || inValor is ushort || inValor is int || inValor is uint
                || inValor is long || inValor is ulong || inValor is float || inValor is double || inValor is decimal;
        }

        /// <summary>
        /// Compara dois valores convertendo o literal para o tipo do campo. Devolve null quando não são comparáveis.
        /// </summary>
        internal static int? Comparar(object inA, object inB)
        {
            if (inA == null || inA is DBNull || inB == null || inB is DBNull)
            {
                bool aNulo = inA == null || inA is DBNull;
                bool bNulo = inB == null || inB is DBNull;
                return aNulo && bNulo ? 0 : (int?)null;
            }

            if (inA is Enum || inB is Enum)
            {
                Enum enumerado = inA as Enum ?? (Enum)inB;
                object outro = inA is Enum ? inB : inA;
                int sinal = inA is Enum ? 1 : -1;
                long numeroEnum = Convert.ToInt64(enumerado, CultureInfo.InvariantCulture);
                if (outro is Enum || EhNumero(outro))
                {
                    return sinal * numeroEnum.CompareTo(Convert.ToInt64(outro, CultureInfo.InvariantCulture));
                }
                string texto = outro.ToString();
                if (long.TryParse(texto, NumberStyles.Integer, CultureInfo.InvariantCulture, out long numeroTexto))
                {
                    return sinal * numeroEnum.CompareTo(numeroTexto);
                }
                return sinal * string.Compare(enumerado.ToString(), texto, StringComparison.OrdinalIgnoreCase);
            }

            if (EhNumero(inA) || EhNumero(inB))
            {
                if (TentarDecimal(inA, out decimal a) && TentarDecimal(inB, out decimal b))
                {
                    return a.CompareTo(b);
                }
            }

            if (inA is DateTime || inB is DateTime)
            {
                if (TentarData(inA, out DateTime a) && TentarData(inB, out DateTime b))
                {
                    return a.CompareTo(b);
                }
            }

            if (inA is bool || inB is bool)
            {
                if (bool.TryParse(inA.ToString(), out bool a) && bool.TryParse(inB.ToString(), out bool b))
                {
                    return a.CompareTo(b);
                }
            }

            return string.Compare(inA.ToString(), inB.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool TentarDecimal(object inValor, out decimal outNumero)
        {
            if (EhNumero(inValor))
            {
                outNumero = Convert.ToDecimal(inValor, CultureInfo.InvariantCulture);
                return true;
            }
            return decimal.TryParse(inValor.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out outNumero);
        }

        private static bool TentarData(object inValor, out DateTime outData)
        {
            if (inValor is DateTime data)
            {
                outData = data;
                return true;
            }
            return DateTime.TryParse(inValor.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out outData)
                || DateTime.TryParse(inValor.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out outData);
        }
    }

    /// <summary>
    /// The node classes are internal and only the parser creates them, so criteria can be built
    /// only from text. DevExpress exposes public node types such as OperandProperty, OperandValue,
    /// BinaryOperator and GroupOperator for building them in code.
    /// </summary>
    internal sealed class OperandoCampo : CriteriaOperator
    {
        public OperandoCampo(string inNome)
        {
            Nome = inNome;
        }

        public string Nome { get; }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            return inValorCampo(Nome);
        }

        public override string ToString()
        {
            return "[" + Nome + "]";
        }
    }

    internal sealed class OperandoValor : CriteriaOperator
    {
        public OperandoValor(object inValor)
        {
            Valor = inValor;
        }

        public object Valor { get; }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            return Valor;
        }

        public override string ToString()
        {
            return Literal(Valor);
        }
    }

    internal sealed class OperadorBinario : CriteriaOperator
    {
        private readonly CriteriaOperator esquerda;
        private readonly CriteriaOperator direita;
        private readonly string operador;

        public OperadorBinario(CriteriaOperator inEsquerda, string inOperador, CriteriaOperator inDireita)
        {
            esquerda = inEsquerda;
            operador = inOperador;
            direita = inDireita;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            object a = esquerda.Avaliar(inValorCampo);
            object b = direita.Avaliar(inValorCampo);

            if (operador == "Like")
            {
                if (a == null || b == null)
                {
                    return false;
                }
                string padrao = "^" + Regex.Escape(b.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(a.ToString(), padrao, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }

            int? comparacao = Comparar(a, b);
            switch (operador)
            {
                case "=":
                    return comparacao == 0;
                case "<>":
                    return comparacao != 0;
                case "<":
                    return comparacao < 0;
                case "<=":
                    return comparacao <= 0;
                case ">":
                    return comparacao > 0;
                case ">=":
                    return comparacao >= 0;
                default:
                    return false;
            }
        }

        public override string ToString()
        {
            return $"{esquerda} {operador} {direita}";
        }
    }

    internal sealed class OperadorGrupo : CriteriaOperator
    {
        private readonly List<CriteriaOperator> operandos;
        private readonly bool ehE;

        public OperadorGrupo(bool inEhE, List<CriteriaOperator> inOperandos)
        {
            ehE = inEhE;
            operandos = inOperandos;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            return ehE ? operandos.All(p => ComoLogico(p.Avaliar(inValorCampo))) : operandos.Any(p => ComoLogico(p.Avaliar(inValorCampo)));
        }

        public override string ToString()
        {
            return string.Join(ehE ? " And " : " Or ", operandos.Select(p => p is OperadorGrupo ? "(" + p + ")" : p.ToString()));
        }
    }

    internal sealed class OperadorNegacao : CriteriaOperator
    {
        private readonly CriteriaOperator operando;

        public OperadorNegacao(CriteriaOperator inOperando)
        {
            operando = inOperando;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            return !ComoLogico(operando.Avaliar(inValorCampo));
        }

        public override string ToString()
        {
            return "Not (" + operando + ")";
        }
    }

    internal sealed class OperadorNulo : CriteriaOperator
    {
        private readonly CriteriaOperator operando;

        public OperadorNulo(CriteriaOperator inOperando)
        {
            operando = inOperando;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            object valor = operando.Avaliar(inValorCampo);
            return valor == null || valor is DBNull;
        }

        public override string ToString()
        {
            return operando + " Is Null";
        }
    }

    internal sealed class OperadorEm : CriteriaOperator
    {
        private readonly CriteriaOperator operando;
        private readonly List<CriteriaOperator> valores;

        public OperadorEm(CriteriaOperator inOperando, List<CriteriaOperator> inValores)
        {
            operando = inOperando;
            valores = inValores;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            object valor = operando.Avaliar(inValorCampo);
            return valores.Any(p => Comparar(valor, p.Avaliar(inValorCampo)) == 0);
        }

        public override string ToString()
        {
            return operando + " In (" + string.Join(", ", valores) + ")";
        }
    }

    internal sealed class OperadorFuncao : CriteriaOperator
    {
        private readonly string nome;
        private readonly List<CriteriaOperator> argumentos;

        public OperadorFuncao(string inNome, List<CriteriaOperator> inArgumentos)
        {
            nome = inNome;
            argumentos = inArgumentos;
        }

        internal override object Avaliar(Func<string, object> inValorCampo)
        {
            List<string> textos = argumentos.Select(p => p.Avaliar(inValorCampo)?.ToString()).ToList();
            string primeiro = textos.Count > 0 ? textos[0] : null;
            string segundo = textos.Count > 1 ? textos[1] : null;

            switch (nome.ToLowerInvariant())
            {
                case "isnullorempty":
                    return string.IsNullOrEmpty(primeiro);
                case "contains":
                    return primeiro != null && segundo != null && primeiro.IndexOf(segundo, StringComparison.OrdinalIgnoreCase) >= 0;
                case "startswith":
                    return primeiro != null && segundo != null && primeiro.StartsWith(segundo, StringComparison.OrdinalIgnoreCase);
                case "endswith":
                    return primeiro != null && segundo != null && primeiro.EndsWith(segundo, StringComparison.OrdinalIgnoreCase);
                case "lower":
                    return primeiro?.ToLowerInvariant();
                case "upper":
                    return primeiro?.ToUpperInvariant();
                case "trim":
                    return primeiro?.Trim();
                case "len":
                    return primeiro?.Length ?? 0;
                // Only these eight functions are evaluated. Any other name, such as Concat,
                // Substring or Iif, which DevExpress evaluates, throws FormatException here at
                // evaluation, not at parsing.
                default:
                    throw new FormatException($"Função de filtro desconhecida: {nome}");
            }
        }

        public override string ToString()
        {
            return nome + "(" + string.Join(", ", argumentos) + ")";
        }
    }

    internal sealed class LeitorCriterio
    {
        private readonly string texto;
        private int posicao;

        public LeitorCriterio(string inTexto)
        {
            texto = inTexto;
        }

        public CriteriaOperator Ler()
        {
            CriteriaOperator criterio = LerOu();
            PularEspacos();
            if (posicao < texto.Length)
            {
                throw new FormatException($"Filtro inválido perto de \"{texto.Substring(posicao)}\".");
            }
            return criterio;
        }

        private CriteriaOperator LerOu()
        {
            List<CriteriaOperator> operandos = new List<CriteriaOperator> { LerE() };
            while (Consumir("||") || ConsumirPalavra("Or"))
            {
                operandos.Add(LerE());
            }
            return operandos.Count == 1 ? operandos[0] : new OperadorGrupo(false, operandos);
        }

        private CriteriaOperator LerE()
        {
            List<CriteriaOperator> operandos = new List<CriteriaOperator> { LerNegacao() };
            while (Consumir("&&") || ConsumirPalavra("And"))
            {
                operandos.Add(LerNegacao());
            }
            return operandos.Count == 1 ? operandos[0] : new OperadorGrupo(true, operandos);
        }

        private CriteriaOperator LerNegacao()
        {
            if (ConsumirPalavra("Not") || (ProximoE("!") && !ProximoE("!=") && Consumir("!")))
            {
                return new OperadorNegacao(LerNegacao());
            }
            return LerComparacao();
        }

        private CriteriaOperator LerComparacao()
        {
            CriteriaOperator esquerda = LerOperando();

            if (ConsumirPalavra("Is"))
            {
                bool negado = ConsumirPalavra("Not");
                Exigir(ConsumirPalavra("Null"), "Null");
                CriteriaOperator nulo = new OperadorNulo(esquerda);
                return negado ? new OperadorNegacao(nulo) : nulo;
            }

            bool negacao = false;
            int inicio = posicao;
            if (ConsumirPalavra("Not"))
            {
                if (ProximaPalavra("In") || ProximaPalavra("Like") || ProximaPalavra("Between"))
                {
                    negacao = true;
                }
                else
                {
                    posicao = inicio;
                }
            }

            CriteriaOperator resultado = null;
            if (ConsumirPalavra("In"))
            {
                resultado = new OperadorEm(esquerda, LerLista());
            }
            else if (ConsumirPalavra("Between"))
            {
                List<CriteriaOperator> limites = LerLista();
                Exigir(limites.Count == 2, "Between(a, b)");
                // Between becomes an And group of >= and <=, so ToString writes it back as "[X] >=
                // a And [X] <= b". DevExpress keeps a BetweenOperator and writes it back as
                // Between.
                resultado = new OperadorGrupo(true, new List<CriteriaOperator>
                {
                    new OperadorBinario(esquerda, ">=", limites[0]),
                    new OperadorBinario(esquerda, "<=", limites[1])
                });
            }
            else if (ConsumirPalavra("Like"))
            {
                resultado = new OperadorBinario(esquerda, "Like", LerOperando());
            }
            else
            {
                string[] operadores = { "==", "<>", "!=", "<=", ">=", "=", "<", ">" };
                foreach (string operador in operadores)
                {
                    if (Consumir(operador))
                    {
                        string normalizado = operador == "==" ? "=" : operador == "!=" ? "<>" : operador;
                        resultado = new OperadorBinario(esquerda, normalizado, LerOperando());
                        break;
                    }
                }
            }

            if (resultado == null)
            {
                return esquerda;
            }
            return negacao ? new OperadorNegacao(resultado) : resultado;
        }

        private List<CriteriaOperator> LerLista()
        {
            Exigir(Consumir("("), "(");
            List<CriteriaOperator> itens = new List<CriteriaOperator>();
            if (!Consumir(")"))
            {
                do
                {
                    itens.Add(LerOu());
                }
                while (Consumir(","));
                Exigir(Consumir(")"), ")");
            }
            return itens;
        }

        private CriteriaOperator LerOperando()
        {
            PularEspacos();
            Exigir(posicao < texto.Length, "operando");
            char atual = texto[posicao];

            if (atual == '(')
            {
                posicao++;
                CriteriaOperator interno = LerOu();
                Exigir(Consumir(")"), ")");
                return interno;
            }

            if (atual == '[')
            {
                int fim = texto.IndexOf(']', posicao);
                Exigir(fim > posicao, "]");
                string nome = texto.Substring(posicao + 1, fim - posicao - 1);
                posicao = fim + 1;
                return new OperandoCampo(nome);
            }

            if (atual == '\'')
            {
                StringBuilder valor = new StringBuilder();
                posicao++;
                while (true)
                {
                    Exigir(posicao < texto.Length, "'");
                    if (texto[posicao] == '\'')
                    {
                        if (posicao + 1 < texto.Length && texto[posicao + 1] == '\'')
                        {
                            valor.Append('\'');
                            posicao += 2;
                            continue;
                        }
                        posicao++;
                        break;
                    }
                    valor.Append(texto[posicao++]);
                }
                return new OperandoValor(valor.ToString());
            }

            if (atual == '#')
            {
                int fim = texto.IndexOf('#', posicao + 1);
                Exigir(fim > posicao, "#");
                string data = texto.Substring(posicao + 1, fim - posicao - 1);
                posicao = fim + 1;
                return new OperandoValor(DateTime.Parse(data, CultureInfo.InvariantCulture));
            }

            if (char.IsDigit(atual) || atual == '-' || atual == '.')
            {
                int inicio = posicao;
                posicao++;
                while (posicao < texto.Length && (char.IsDigit(texto[posicao]) || texto[posicao] == '.'))
                {
                    posicao++;
                }
                string numero = texto.Substring(inicio, posicao - inicio);
                while (posicao < texto.Length && char.IsLetter(texto[posicao]))
                {
                    posicao++;
                }
                if (numero.Contains("."))
                {
                    return new OperandoValor(decimal.Parse(numero, CultureInfo.InvariantCulture));
                }
                return new OperandoValor(long.Parse(numero, CultureInfo.InvariantCulture));
            }

            // ? becomes a null value. In DevExpress it is a positional parameter filled from the
            // extra arguments of Parse, which this Parse does not accept.
            if (atual == '?')
            {
                posicao++;
                return new OperandoValor(null);
            }

            if (char.IsLetter(atual) || atual == '_')
            {
                int inicio = posicao;
                while (posicao < texto.Length && (char.IsLetterOrDigit(texto[posicao]) || texto[posicao] == '_' || texto[posicao] == '.'))
                {
                    posicao++;
                }
                string palavra = texto.Substring(inicio, posicao - inicio);

                if (palavra.Equals("True", StringComparison.OrdinalIgnoreCase))
                {
                    return new OperandoValor(true);
                }
                if (palavra.Equals("False", StringComparison.OrdinalIgnoreCase))
                {
                    return new OperandoValor(false);
                }
                if (palavra.Equals("Null", StringComparison.OrdinalIgnoreCase))
                {
                    return new OperandoValor(null);
                }

                PularEspacos();
                if (posicao < texto.Length && texto[posicao] == '(')
                {
                    return new OperadorFuncao(palavra, LerLista());
                }
                return new OperandoCampo(palavra);
            }

            throw new FormatException($"Filtro inválido perto de \"{texto.Substring(posicao)}\".");
        }

        private void PularEspacos()
        {
            while (posicao < texto.Length && char.IsWhiteSpace(texto[posicao]))
            {
                posicao++;
            }
        }

        private bool ProximoE(string inSimbolo)
        {
            PularEspacos();
            return string.CompareOrdinal(texto, posicao, inSimbolo, 0, inSimbolo.Length) == 0;
        }

        private bool Consumir(string inSimbolo)
        {
            if (ProximoE(inSimbolo))
            {
                posicao += inSimbolo.Length;
                return true;
            }
            return false;
        }

        private bool ProximaPalavra(string inPalavra)
        {
            PularEspacos();
            int fim = posicao + inPalavra.Length;
            return fim <= texto.Length
                && string.Compare(texto, posicao, inPalavra, 0, inPalavra.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (fim == texto.Length || !(char.IsLetterOrDigit(texto[fim]) || texto[fim] == '_'));
        }

        private bool ConsumirPalavra(string inPalavra)
        {
            if (ProximaPalavra(inPalavra))
            {
                posicao += inPalavra.Length;
                return true;
            }
            return false;
        }

        private void Exigir(bool inCondicao, string inEsperado)
        {
            if (!inCondicao)
            {
                throw new FormatException($"Filtro inválido: esperado {inEsperado} na posição {posicao} de \"{texto}\".");
            }
        }
    }
}
