// Substituto da biblioteca DevExpress (acesso a dados): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Fonte de dados de objetos: um objeto ou uma coleção dá as suas linhas; um tipo (só o esquema, como no desenho) não dá nenhuma.</summary>
    public class ObjectDataSource : Component, IListSource, ISupportInitialize
    {
        public ObjectDataSource()
        {
        }

        public ObjectDataSource(IContainer inContainer)
            : this()
        {
            inContainer?.Add(this);
        }

        public string Name { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList()
        {
            ArrayList linhas = new ArrayList();
            object dados = DataSource;
            if (dados == null || dados is Type)
                return linhas;

            if (!string.IsNullOrEmpty(DataMember))
            {
                PropertyDescriptor propriedade = TypeDescriptor.GetProperties(dados).Find(DataMember, true);
                dados = propriedade?.GetValue(dados);
            }

            if (dados is IListSource fonte)
                dados = fonte.GetList();
            if (dados is IEnumerable colecao && !(dados is string))
            {
                foreach (object item in colecao)
                    linhas.Add(item);
            }
            else if (dados != null)
            {
                linhas.Add(dados);
            }
            return linhas;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
