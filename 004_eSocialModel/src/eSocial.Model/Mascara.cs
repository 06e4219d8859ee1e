using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace eSocial.Model
{
    /// <summary>
    /// Máscaras de exibição. Um valor que não se encaixa na máscara (vazio, tamanho errado,
    /// caracteres inválidos) volta como veio.
    /// </summary>
    public static class Mascara
    {
        #region Expressões

        // só dígitos e os separadores que as próprias máscaras usam (aceita valor já mascarado)
        private static readonly Regex RgxNumeroMascaravel = new Regex(@"^[0-9.\-/() ]+$");

        // MMyyyy (Parametro.Competencia, inicioesocial)
        private static readonly Regex RgxCompetenciaBuddy = new Regex(@"^(\d{2})(\d{4})$");

        // yyyy-MM (perApur/iniVald do eSocial, iniciovalidade)
        private static readonly Regex RgxCompetenciaEsocial = new Regex(@"^(\d{4})-(\d{2})$");

        // MM/yyyy (já mascarada)
        private static readonly Regex RgxCompetenciaMascarada = new Regex(@"^(\d{2})/(\d{4})$");

        #endregion

        #region Aplicar

        public static string Aplicar(TipoMascara inTipoMascara, string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return inValor;
            }

            switch (inTipoMascara)
            {
                case TipoMascara.IdEmpregador:
                    return IdEmpregador(inValor);

                case TipoMascara.CPF:
                    return AplicarPadrao(inValor, "000.000.000-00");

                case TipoMascara.CNPJ:
                    return AplicarPadrao(inValor, "00.000.000/0000-00", "00.000.000");

                case TipoMascara.CAEPF:
                    return AplicarPadrao(inValor, "000.000.000/000-00");

                case TipoMascara.EmpresaFuncionario:
                case TipoMascara.Departamento:
                    return AplicarPadrao(inValor, "000.000");

                case TipoMascara.Telefone:
                    return AplicarTelefone(inValor);

                case TipoMascara.ProcessoBeneficioINSS:
                    return AplicarPadrao(inValor, "000.000.000-0");

                case TipoMascara.ProcessoJudicial:
                    return AplicarPadrao(inValor, "0000000-00.0000.0.00.0000");

                case TipoMascara.Competencia:
                    return AplicarCompetencia(inValor);

                case TipoMascara.Hora:
                    return AplicarHora(inValor);
            }

            return inValor;
        }

        #endregion

        #region Id Empregador

        /// <summary>
        /// Raiz do CNPJ (8 dígitos) -> 00.000.000; CPF (11 dígitos) -> 000.000.000-00.
        /// </summary>
        public static string IdEmpregador(string inValor)
        {
            if (string.IsNullOrEmpty(inValor))
            {
                return inValor;
            }

            return AplicarPadrao(inValor, "00.000.000", "000.000.000-00");
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Preenche cada '0' do padrão com um dígito do valor; usa o primeiro padrão cuja
        /// quantidade de dígitos é igual à do valor.
        /// </summary>
        private static string AplicarPadrao(string inValor, params string[] inPadroes)
        {
            string valor = inValor.Trim();

            if (!RgxNumeroMascaravel.IsMatch(valor))
            {
                return inValor;
            }

            string digitos = TratamentoRegex.RemoverMascara(valor);

            foreach (string padrao in inPadroes)
            {
                if (padrao.Count(p => p == '0') != digitos.Length)
                {
                    continue;
                }

                StringBuilder retorno = new StringBuilder(padrao.Length);
                int indice = 0;

                foreach (char caractere in padrao)
                {
                    retorno.Append(caractere == '0' ? digitos[indice++] : caractere);
                }

                return retorno.ToString();
            }

            return inValor;
        }

        /// <summary>
        /// MMyyyy ou yyyy-MM -> MM/yyyy.
        /// </summary>
        private static string AplicarCompetencia(string inValor)
        {
            string valor = inValor.Trim();
            Match competencia = RgxCompetenciaBuddy.Match(valor);

            if (competencia.Success)
            {
                return MesValido(competencia.Groups[1].Value) ? competencia.Groups[1].Value + "/" + competencia.Groups[2].Value : inValor;
            }

            competencia = RgxCompetenciaEsocial.Match(valor);

            if (competencia.Success)
            {
                return MesValido(competencia.Groups[2].Value) ? competencia.Groups[2].Value + "/" + competencia.Groups[1].Value : inValor;
            }

            competencia = RgxCompetenciaMascarada.Match(valor);

            if (competencia.Success)
            {
                return valor;
            }

            return inValor;
        }

        private static bool MesValido(string inMes)
        {
            int mes = int.Parse(inMes);

            return mes >= 1 && mes <= 12;
        }

        /// <summary>
        /// HHmm (hrAcid do eSocial) ou HH:mm[:ss] -> HH:mm.
        /// </summary>
        private static string AplicarHora(string inValor)
        {
            string valor = inValor.Trim();

            if (!Regex.IsMatch(valor, @"^\d{2}:?\d{2}(:?\d{2})?$"))
            {
                return inValor;
            }

            string digitos = TratamentoRegex.RemoverMascara(valor);

            return digitos.Substring(0, 2) + ":" + digitos.Substring(2, 2);
        }

        /// <summary>
        /// dddtelefone || telefone: DDD (com ou sem zeros à esquerda, ex. 0011) seguido do número
        /// de 8 (fixo) ou 9 (celular) dígitos -> (11) 0000-0000 / (11) 00000-0000.
        /// </summary>
        private static string AplicarTelefone(string inValor)
        {
            string valor = inValor.Trim();

            if (!RgxNumeroMascaravel.IsMatch(valor))
            {
                return inValor;
            }

            string digitos = TratamentoRegex.RemoverMascara(valor);

            // DDD nunca começa com zero: zeros à esquerda são prefixo de discagem
            digitos = digitos.TrimStart('0');

            switch (digitos.Length)
            {
                case 10:
                    return AplicarPadrao(digitos, "(00) 0000-0000");
                case 11:
                    return AplicarPadrao(digitos, "(00) 00000-0000");
            }

            return inValor;
        }

        #endregion
    }
}
