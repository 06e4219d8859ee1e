/*
 * Enum of 15 kinds, numbered implicitly 0 to 14 in declaration order, from IdEmpregador to
 * DemandaCCPNinter.
 */
namespace eSocial.Model
{
    public enum TipoMascara { IdEmpregador, CPF, CNPJ, EmpresaFuncionario, Telefone, ProcessoBeneficioINSS, ProcessoJudicial, InscricaoINSS, CEICNO, Competencia, CAEPF,
                              Hora, Departamento, CGC, DemandaCCPNinter }
}
