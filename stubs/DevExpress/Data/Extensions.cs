// Substituto da biblioteca DevExpress (dados): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>Índice do primeiro elemento que satisfaz a condição, ou -1.</summary>
        public static int FindIndex<T>(this IEnumerable<T> inOrigem, Predicate<T> inCondicao)
        {
            int indice = 0;
            foreach (T item in inOrigem)
            {
                if (inCondicao(item))
                {
                    return indice;
                }
                indice++;
            }
            return -1;
        }
    }
}
