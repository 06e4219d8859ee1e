/*
 * Builds and previews a printed report of event occurrences from a list of ConsultaEvento rows,
 * rewriting label text as each label prints. The employer id is masked, type codes become words,
 * and each row's key label describes the fields that identify its event. Those fields are taken
 * from the grid columns that ConsultaTransmissaoColunas builds for the event type and are cached
 * per type. Show binds the list and opens a modal preview, so the list passed to the constructor
 * must be present and non-empty for anything to appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using eSocial.Model;
using eSocial.Model.Enumeraveis;

namespace eSocialCargaInicial.UI.Relatorios
{
    public partial class OcorrenciasEventoXtraReport : XtraReport
    {
        /// <summary>
        /// Set only by the list constructor; with the parameterless one it stays null, so key
        /// labels print empty and Show returns without showing anything.
        /// </summary>
        private List<ConsultaEvento> Consultas { get; }

        /// <summary>
        /// Campos que identificam cada tipo de evento (os mesmos das colunas da consulta de transmissões): legenda, campo e formato.
        /// </summary>
        private readonly Dictionary<string, List<Tuple<string, string, string>>> ChavesPorEvento = new Dictionary<string, List<Tuple<string, string, string>>>();

        public OcorrenciasEventoXtraReport()
        {
            InitializeComponent();
        }

        public OcorrenciasEventoXtraReport(List<ConsultaEvento> inConsultas)
            : this()
        {
            Consultas = inConsultas;
        }

        #region Eventos do relatório

        private void ValorEmpregadorXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Text = Mascara.IdEmpregador(((XRControl)sender).Text);
        }

        /// <summary>
        /// The label's Tag must hold the row's IdEvento; Find takes the first match, and no match
        /// leaves the label blank.
        /// </summary>
        private void ValorChaveXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl controle = (XRControl)sender;
            string idEvento = controle.Tag?.ToString();
            ConsultaEvento consulta = Consultas?.Find(p => p.IdEvento == idEvento);

            controle.Text = consulta == null ? string.Empty : DescreverChave(consulta);
        }

        private void ValorTipoXrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl controle = (XRControl)sender;

            // Any code other than "1" or "2" is printed unchanged.
            switch (controle.Text)
            {
                case "1":
                    controle.Text = "Erro";
                    break;

                case "2":
                    controle.Text = "Advertência";
                    break;
            }
        }

        #endregion Eventos do relatório

        #region Identificação do evento

        /// <summary>
        /// Reads each key field by name through TypeDescriptor, formats it and skips empty values;
        /// parts are joined with three spaces, so ["A: 1", "B: 2"] gives "A: 1   B: 2".
        /// </summary>
        private string DescreverChave(ConsultaEvento inConsulta)
        {
            List<string> partes = new List<string>();
            PropertyDescriptorCollection propriedades = TypeDescriptor.GetProperties(inConsulta);

            foreach (Tuple<string, string, string> chave in BuscarChaves(inConsulta.CodigoEvento))
            {
                // A field name the object lacks yields null here, which FormatarValor turns into
                // an empty string, so that key is skipped.
                string valor = FormatarValor(propriedades[chave.Item2]?.GetValue(inConsulta), chave.Item3);
                if (string.IsNullOrEmpty(valor))
                {
                    continue;
                }

                // Employee and CPF keys get the employee name appended, for example "123 - name",
                // only when the name is not empty.
                if ((chave.Item2 == "Funcionario" || chave.Item2 == "Cpf") && !string.IsNullOrEmpty(inConsulta.NomeFuncionario))
                {
                    valor += " - " + inConsulta.NomeFuncionario;
                }

                partes.Add($"{chave.Item1}: {valor}");
            }

            return string.Join("   ", partes);
        }

        private List<Tuple<string, string, string>> BuscarChaves(string inCodigoEvento)
        {
            // Hyphens are dropped so that "X-1" and "X1" share one cache entry; a null code
            // becomes the empty key.
            string tipoEvento = (inCodigoEvento ?? string.Empty).Replace("-", string.Empty);

            if (!ChavesPorEvento.TryGetValue(tipoEvento, out List<Tuple<string, string, string>> chaves))
            {
                chaves = new List<Tuple<string, string, string>>();
                try
                {
                    foreach (GridColumn coluna in ConsultaTransmissaoColunas.CriarColunasEvento(tipoEvento))
                    {
                        chaves.Add(Tuple.Create(coluna.Caption, coluna.FieldName, coluna.DisplayFormat.FormatString));
                        // The columns are only needed for their caption, field and format, so each
                        // is disposed right after being read.
                        coluna.Dispose();
                    }
                }
                catch (KeyNotFoundException)
                {
                    // Evento sem colunas próprias na consulta: identifica-se só pelo Id do evento.
                }

                ChavesPorEvento[tipoEvento] = chaves;
            }

            return chaves;
        }

        private static string FormatarValor(object inValor, string inFormato)
        {
            switch (inValor)
            {
                case null:
                    return string.Empty;

                case DateTime data:
                    // DateTime.MinValue counts as no date; without a column format, dates print as
                    // dd/MM/yyyy.
                    return data == DateTime.MinValue ? string.Empty : data.ToString(string.IsNullOrEmpty(inFormato) ? "dd/MM/yyyy" : inFormato);

                case Enum enumerado:
                    // Falls back to the enum member name when no description is found.
                    return enumerado.BuscarDescricaoEnum() ?? enumerado.ToString();

                default:
                    return inValor.ToString();
            }
        }

        #endregion Identificação do evento

        public void Show()
        {
            if (Consultas == null || Consultas.Count == 0)
                return;

            DataSource = Consultas;

            // Preenche os parâmetros
            Parameters["VersaoSistema"].Value = Parametro.VersaoIxsatro;

            using (var pr = new ReportPrintTool(this, false))
            {
                // KeyPreview lets the form see Escape before the focused control does, so
                // PreviewForm_KeyDown can close the preview.
                pr.PreviewForm.KeyDown += PreviewForm_KeyDown;
                pr.PreviewForm.KeyPreview = true;
                pr.ShowPreviewDialog();
            }
        }

        private void PreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ((PrintPreviewFormEx)sender).Close();
            }
        }
    }
}
