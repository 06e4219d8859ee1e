/*
 * Kinds of registration number, with their values fixed at 1 and 2.
 */
namespace eSocial.Model
{
    public enum TipoInscricao
    {
        CNPJ = 1,
        CPF = 2
    }
}
