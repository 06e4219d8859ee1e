using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;

namespace eSocial.BLL
{
    public class CronogramaBLL
    {
        CronogramaDAL CronogramaDAL = new CronogramaDAL();

        public bool CompetenciaContidaPeriodoFaseamento()
        {
            return CronogramaDAL.CompetenciaContidaPeriodoFaseamento();
        }

        /// <summary>
        /// Regras do Faseamento 1: a matriz aberta antes do início da fase 1 do seu grupo transmite nos meses do faseamento 1;
        /// a aberta no início da fase 1 ou depois (e a do grupo 8, incluída após o faseamento) transmite no mês da sua abertura.
        /// </summary>
        public bool CompetenciaValidaTransmitirFaseamento1(string inDataAberturaMatriz, GrupoFaseamento inGrupoFaseamento)
        {
            // An empty or unparseable opening date (current culture) follows the faseamento 1
            // calendar of the group, the same as a matriz opened before phase 1.
            if (!DateTime.TryParse(inDataAberturaMatriz, out DateTime dataAbertura))
            {
                return CronogramaDAL.CompetenciaValidaTransmitirFaseamento1(inGrupoFaseamento);
            }

            if (inGrupoFaseamento != GrupoFaseamento.Grupo8 && dataAbertura < CronogramaDAL.BuscarInicioFaseGrupo(inGrupoFaseamento, 1))
            {
                return CronogramaDAL.CompetenciaValidaTransmitirFaseamento1(inGrupoFaseamento);
            }

            // Opening-month rule: an opening on 15/03/2022 is valid only when
            // Parametro.Competencia is "032022".
            return Parametro.Competencia == dataAbertura.ToString("MMyyyy");
        }

        public DateTime BuscarInicioFaseGrupo(GrupoFaseamento inGrupoFaseamento, int inFase)
        {
            return CronogramaDAL.BuscarInicioFaseGrupo(inGrupoFaseamento, inFase);
        }
    }
}
