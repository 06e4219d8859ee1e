/*
 * Plain data class for one category change on a contract of an employee in a labour process: the
 * eSocial category code, nature of activity and change date. The constructor fills the four
 * contract keys; MudancaID and the change details are set by property.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class MudancaCategoria
    {
        public MudancaCategoria()
        {
        }

        public MudancaCategoria(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            ContratoID = inContratoID;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public int ContratoID { get; set; }
        public int MudancaID { get; set; }

        /// <summary>
        /// Nullable int: null means no category was given, distinct from a code of 0.
        /// </summary>
        public int? CategoriaEsocial { get; set; }
        public IndicativoNaturezaAtividade NaturezaAtividade { get; set; }
        public DateTime? DataMudanca { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
