// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>Parâmetro do relatório: o valor informado é o que as ligações ([Parameters.Nome], ?Nome) leem.</summary>
    public class Parameter : Component
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public Type Type { get; set; } = typeof(string);

        public object Value { get; set; }

        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : IEnumerable<Parameter>
    {
        private readonly List<Parameter> itens = new List<Parameter>();

        public int Count => itens.Count;

        public Parameter this[int inIndice] => itens[inIndice];

        public Parameter this[string inNome] => itens.FirstOrDefault(p => string.Equals(p.Name, inNome, StringComparison.Ordinal))
            ?? itens.FirstOrDefault(p => string.Equals(p.Name, inNome, StringComparison.OrdinalIgnoreCase));

        public void Add(Parameter inParametro) => itens.Add(inParametro);

        public void AddRange(Parameter[] inParametros) => itens.AddRange(inParametros);

        public IEnumerator<Parameter> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
