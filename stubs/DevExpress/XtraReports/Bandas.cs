// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand,
        BeforeBandExceptFirstEntry,
        AfterBandExceptLastEntry
    }

    /// <summary>Faixa do relatório: os seus controles são impressos a cada vez que a banda é impressa, na altura HeightF (que cresce com o conteúdo).</summary>
    public abstract class Band : XRControl
    {
        protected Band()
        {
            SizeF = new System.Drawing.SizeF(0f, 100f);
        }

        public PageBreak PageBreak { get; set; }
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    /// <summary>Relatório de detalhe: repete as suas bandas para cada item de DataMember (uma coleção da linha atual do relatório).</summary>
    public class DetailReportBand : Band
    {
        public DetailReportBand()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public int Level { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class BandCollection : IEnumerable<Band>
    {
        private readonly List<Band> itens = new List<Band>();
        private readonly XRControl dono;

        internal BandCollection(XRControl inDono)
        {
            dono = inDono;
        }

        public int Count => itens.Count;

        public Band this[int inIndice] => itens[inIndice];

        public Band this[string inNome] => itens.FirstOrDefault(b => b.Name == inNome);

        public void Add(Band inBanda)
        {
            inBanda.Parent = dono;
            itens.Add(inBanda);
        }

        public void AddRange(Band[] inBandas)
        {
            foreach (Band banda in inBandas)
                Add(banda);
        }

        public IEnumerator<Band> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
