// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Ligação antiga (DataBindings): a propriedade recebe o campo DataMember da linha atual, ou o valor do parâmetro.</summary>
    public class XRBinding
    {
        public XRBinding(string inPropriedade, object inFonteDados, string inMembro)
            : this(inPropriedade, inFonteDados, inMembro, string.Empty)
        {
        }

        public XRBinding(string inPropriedade, object inFonteDados, string inMembro, string inFormato)
        {
            PropertyName = inPropriedade;
            DataSource = inFonteDados;
            DataMember = inMembro;
            FormatString = inFormato;
        }

        public XRBinding(Parameter inParametro, string inPropriedade, string inFormato)
        {
            Parameter = inParametro;
            PropertyName = inPropriedade;
            FormatString = inFormato;
        }

        public string PropertyName { get; }

        public object DataSource { get; }

        public string DataMember { get; }

        public string FormatString { get; set; }

        public Parameter Parameter { get; }
    }

    public class XRBindingCollection : IEnumerable<XRBinding>
    {
        private readonly List<XRBinding> itens = new List<XRBinding>();

        public int Count => itens.Count;

        public XRBinding this[string inPropriedade] => itens.FirstOrDefault(b => b.PropertyName == inPropriedade);

        public void Add(XRBinding inLigacao) => itens.Add(inLigacao);

        public void Add(string inPropriedade, object inFonteDados, string inMembro) => Add(new XRBinding(inPropriedade, inFonteDados, inMembro));

        public void Add(string inPropriedade, object inFonteDados, string inMembro, string inFormato) => Add(new XRBinding(inPropriedade, inFonteDados, inMembro, inFormato));

        public void AddRange(XRBinding[] inLigacoes) => itens.AddRange(inLigacoes);

        public IEnumerator<XRBinding> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Ligação por expressão: ao imprimir, a propriedade recebe o valor da expressão ([Campo], [Parameters.Nome], 'texto' + [Campo], FormatString(...)).</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string inEvento, string inPropriedade, string inExpressao)
        {
            EventName = inEvento;
            PropertyName = inPropriedade;
            Expression = inExpressao;
        }

        public ExpressionBinding(string inPropriedade, string inExpressao)
            : this("BeforePrint", inPropriedade, inExpressao)
        {
        }

        public string EventName { get; set; }

        public string PropertyName { get; set; }

        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : IEnumerable<ExpressionBinding>
    {
        private readonly List<ExpressionBinding> itens = new List<ExpressionBinding>();

        public int Count => itens.Count;

        public void Add(ExpressionBinding inLigacao) => itens.Add(inLigacao);

        public void AddRange(ExpressionBinding[] inLigacoes) => itens.AddRange(inLigacoes);

        public IEnumerator<ExpressionBinding> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Linha de dados em impressão, com o caminho (DataMember) de onde veio e a linha do nível de cima.</summary>
    internal sealed class ContextoDados
    {
        public ContextoDados(object inLinha, string inMembro, ContextoDados inPai)
        {
            Linha = inLinha;
            Membro = inMembro ?? string.Empty;
            Pai = inPai;
        }

        public object Linha { get; }

        public string Membro { get; }

        public ContextoDados Pai { get; }

        /// <summary>Procura o campo na linha atual e, se ela não o tiver, nas linhas dos níveis de cima.</summary>
        public static bool TentarResolver(ContextoDados inContexto, string inCaminho, out object outValor)
        {
            for (ContextoDados contexto = inContexto; contexto != null; contexto = contexto.Pai)
            {
                string caminho = inCaminho ?? string.Empty;
                if (contexto.Membro.Length > 0)
                {
                    if (string.Equals(caminho, contexto.Membro, StringComparison.OrdinalIgnoreCase))
                        caminho = string.Empty;
                    else if (caminho.StartsWith(contexto.Membro + ".", StringComparison.OrdinalIgnoreCase))
                        caminho = caminho.Substring(contexto.Membro.Length + 1);
                }

                if (Navegar(contexto.Linha, caminho, out outValor))
                    return true;
            }
            outValor = null;
            return false;
        }

        /// <summary>Segue o caminho "A.B.C" pelas propriedades (ou chaves de dicionário, ou colunas de DataRowView) a partir do objeto.</summary>
        public static bool Navegar(object inObjeto, string inCaminho, out object outValor)
        {
            outValor = inObjeto;
            if (string.IsNullOrEmpty(inCaminho))
                return inObjeto != null;
            if (inObjeto == null)
                return false;

            string[] partes = inCaminho.Split('.');
            for (int i = 0; i < partes.Length; i++)
            {
                if (outValor == null || outValor is DBNull)
                {
                    outValor = null;
                    return true;
                }
                if (!LerMembro(outValor, partes[i], out object valor))
                {
                    // Coleção no meio do caminho: vale o primeiro item (a linha atual dela).
                    if (outValor is IList lista && !(outValor is string))
                    {
                        if (lista.Count == 0)
                        {
                            outValor = null;
                            return true;
                        }
                        if (LerMembro(lista[0], partes[i], out valor))
                        {
                            outValor = valor;
                            continue;
                        }
                    }
                    outValor = null;
                    return false;
                }
                outValor = valor;
            }
            return true;
        }

        private static bool LerMembro(object inObjeto, string inNome, out object outValor)
        {
            outValor = null;
            if (inObjeto is IDictionary dicionario)
            {
                if (!dicionario.Contains(inNome))
                    return false;
                outValor = dicionario[inNome];
                return true;
            }

            PropertyDescriptorCollection propriedades = TypeDescriptor.GetProperties(inObjeto);
            PropertyDescriptor propriedade = propriedades[inNome] ?? propriedades.Find(inNome, true);
            if (propriedade == null)
                return false;
            outValor = propriedade.GetValue(inObjeto);
            return true;
        }
    }

    /// <summary>Avalia as expressões das ligações: campos [A.B], parâmetros [Parameters.P] ou ?P, textos 'x', números, +, parênteses
    /// e as funções FormatString, Concat, ToStr, Trim, Upper, Lower, IsNullOrEmpty e Iif.</summary>
    internal sealed class AvaliadorExpressao
    {
        private readonly string expressao;
        private readonly ContextoDados contexto;
        private readonly ParameterCollection parametros;
        private int posicao;

        private AvaliadorExpressao(string inExpressao, ContextoDados inContexto, ParameterCollection inParametros)
        {
            expressao = inExpressao ?? string.Empty;
            contexto = inContexto;
            parametros = inParametros;
        }

        public static object Avaliar(string inExpressao, ContextoDados inContexto, ParameterCollection inParametros)
        {
            AvaliadorExpressao avaliador = new AvaliadorExpressao(inExpressao, inContexto, inParametros);
            avaliador.PularEspacos();
            if (avaliador.Fim)
                return null;
            object valor = avaliador.Soma();
            avaliador.PularEspacos();
            if (!avaliador.Fim)
                throw avaliador.Erro("fim da expressão esperado");
            return valor;
        }

        /// <summary>Texto de um valor, como o relatório o imprime.</summary>
        public static string Texto(object inValor, string inFormato)
        {
            if (inValor == null || inValor is DBNull)
                return string.Empty;
            if (!string.IsNullOrEmpty(inFormato))
                return string.Format(CultureInfo.CurrentCulture, inFormato, inValor);
            return inValor is IFormattable formatavel ? formatavel.ToString(null, CultureInfo.CurrentCulture) : inValor.ToString();
        }

        private bool Fim => posicao >= expressao.Length;

        private char Atual => expressao[posicao];

        /// <summary>
        /// Only '+' is parsed here, unlike the DevExpress criteria language, which also has
        /// subtraction, multiplication, division, comparison and logical operators; an expression
        /// that uses them fails at the check that expects the end of the expression.
        /// </summary>
        private object Soma()
        {
            object valor = Termo();
            while (true)
            {
                PularEspacos();
                if (Fim || Atual != '+')
                    return valor;
                posicao++;
                object outro = Termo();
                valor = EhNumero(valor) && EhNumero(outro)
                    ? (object)(Convert.ToDecimal(valor, CultureInfo.InvariantCulture) + Convert.ToDecimal(outro, CultureInfo.InvariantCulture))
                    : Texto(valor, null) + Texto(outro, null);
            }
        }

        private object Termo()
        {
            PularEspacos();
            if (Fim)
                throw Erro("valor esperado");

            char caractere = Atual;
            if (caractere == '(')
            {
                posicao++;
                object valor = Soma();
                Esperar(')');
                return valor;
            }
            if (caractere == '[')
            {
                int fim = expressao.IndexOf(']', posicao);
                if (fim < 0)
                    throw Erro("']' esperado");
                string caminho = expressao.Substring(posicao + 1, fim - posicao - 1).Trim();
                posicao = fim + 1;
                return Campo(caminho);
            }
            if (caractere == '?')
            {
                posicao++;
                return ValorParametro(Identificador());
            }
            if (caractere == '\'')
                return TextoLiteral();
            if (char.IsDigit(caractere) || caractere == '-')
                return Numero();
            if (char.IsLetter(caractere) || caractere == '_')
            {
                string nome = Identificador();
                if (string.Equals(nome, "True", StringComparison.OrdinalIgnoreCase))
                    return true;
                if (string.Equals(nome, "False", StringComparison.OrdinalIgnoreCase))
                    return false;
                if (string.Equals(nome, "Null", StringComparison.OrdinalIgnoreCase))
                    return null;
                return Funcao(nome);
            }
            throw Erro($"caractere '{caractere}' inesperado");
        }

        private object Campo(string inCaminho)
        {
            if (inCaminho.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase))
                return ValorParametro(inCaminho.Substring("Parameters.".Length));
            return ContextoDados.TentarResolver(contexto, inCaminho, out object valor) ? valor : null;
        }

        private object ValorParametro(string inNome)
        {
            Parameter parametro = parametros?[inNome];
            if (parametro == null)
                throw new InvalidOperationException($"Parâmetro '{inNome}' não existe no relatório.");
            return parametro.Value;
        }

        private object Funcao(string inNome)
        {
            PularEspacos();
            Esperar('(');
            List<object> argumentos = new List<object>();
            PularEspacos();
            if (!Fim && Atual == ')')
            {
                posicao++;
            }
            else
            {
                while (true)
                {
                    argumentos.Add(Soma());
                    PularEspacos();
                    if (!Fim && Atual == ',')
                    {
                        posicao++;
                        continue;
                    }
                    Esperar(')');
                    break;
                }
            }

            switch (inNome.ToLowerInvariant())
            {
                case "formatstring":
                    return string.Format(CultureInfo.CurrentCulture, Texto(argumentos.FirstOrDefault(), null), argumentos.Skip(1).ToArray());
                case "concat":
                    return string.Concat(argumentos.Select(a => Texto(a, null)));
                case "tostr":
                    return Texto(argumentos.FirstOrDefault(), null);
                case "trim":
                    return Texto(argumentos.FirstOrDefault(), null).Trim();
                case "upper":
                    return Texto(argumentos.FirstOrDefault(), null).ToUpper();
                case "lower":
                    return Texto(argumentos.FirstOrDefault(), null).ToLower();
                case "isnullorempty":
                    return string.IsNullOrEmpty(Texto(argumentos.FirstOrDefault(), null));
                case "iif":
                    // Exactly three arguments are required here, unlike DevExpress, where Iif also
                    // accepts longer condition/value chains ending in a default value; such a
                    // chain fails with a FormatException in this stub.
                    if (argumentos.Count != 3)
                        throw Erro("Iif pede três argumentos");
                    return Convert.ToBoolean(argumentos[0] ?? false) ? argumentos[1] : argumentos[2];
                default:
                    // Any function outside the eight listed above throws NotSupportedException
                    // here, while the DevExpress criteria language provides many more functions
                    // (for example, for lengths, substrings and dates).
                    throw new NotSupportedException($"Função '{inNome}' não suportada nas expressões do relatório: {expressao}");
            }
        }

        private string TextoLiteral()
        {
            StringBuilder texto = new StringBuilder();
            posicao++;
            while (true)
            {
                if (Fim)
                    throw Erro("texto sem o apóstrofo final");
                char caractere = Atual;
                posicao++;
                if (caractere == '\'')
                {
                    if (!Fim && Atual == '\'')
                    {
                        texto.Append('\'');
                        posicao++;
                        continue;
                    }
                    return texto.ToString();
                }
                texto.Append(caractere);
            }
        }

        private object Numero()
        {
            int inicio = posicao;
            posicao++;
            while (!Fim && (char.IsDigit(Atual) || Atual == '.'))
                posicao++;
            string texto = expressao.Substring(inicio, posicao - inicio);
            if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal numero))
                throw Erro($"número inválido '{texto}'");
            return numero;
        }

        private string Identificador()
        {
            int inicio = posicao;
            while (!Fim && (char.IsLetterOrDigit(Atual) || Atual == '_'))
                posicao++;
            if (posicao == inicio)
                throw Erro("nome esperado");
            return expressao.Substring(inicio, posicao - inicio);
        }

        private void Esperar(char inCaractere)
        {
            PularEspacos();
            if (Fim || Atual != inCaractere)
                throw Erro($"'{inCaractere}' esperado");
            posicao++;
        }

        private void PularEspacos()
        {
            while (!Fim && char.IsWhiteSpace(Atual))
                posicao++;
        }

        private static bool EhNumero(object inValor) => inValor is byte || inValor is short || inValor is int || inValor is long || inValor is float || inValor is double || inValor is decimal;

        private FormatException Erro(string inMotivo) => new FormatException($"Expressão do relatório inválida ({inMotivo}, posição {posicao}): {expressao}");
    }
}
