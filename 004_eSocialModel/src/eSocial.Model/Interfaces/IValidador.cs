/*
 * Contract for validators. Validar checks the given event file and returns occurrences, and
 * TratarMensagens processes such a list.
 */
using System.Collections.Generic;
using System.IO;

namespace eSocial.Model.Interfaces
{
    public interface IValidador
    {
        void TratarMensagens(List<Ocorrencia> inOcorrencias);

        List<Ocorrencia> Validar(FileInfo inDiretorioEvento);
    }
}
