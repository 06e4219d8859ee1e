/*
 * Dialog for maintaining one eSocial event for one employer, in one of three modes chosen at
 * construction: recording a receipt number, adding an event, or requesting that an event be
 * generated. The Load handler shapes the "Transmissão" tab and the operation list for the mode and
 * event code, then hands the "Complemento" tab to ManutencaoEventoObjetos.PrepararAbaComplemento.
 * Saving dispatches on the same mode, checks the visible fields, reads the complement controls
 * into values and passes them to EventoBLL. CustomizarLayoutControlItem reloads the complement
 * fields that depend on a changed combo box, using the lookups in TabelaEmpregadorBLL. Complement
 * controls are found by naming convention: "<Campo>ComboBox" or "<Campo>TextEdit" inside
 * "<Campo>LayoutControlItem".
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI.CustomizacaoControles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    public partial class ManutencaoEventoXtraForm : XtraForm
    {
        #region [ Construtores ]

        /// <summary>
        /// Builds only the designer layout; TipoTela keeps its enum default and TipoEvento and
        /// IdEmpregador stay null, so the mode-based constructors are the ones that give Load and
        /// the save paths their inputs.
        /// </summary>
        public ManutencaoEventoXtraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mode, event code and employer id are get-only properties, so they can be set only here
        /// and stay fixed for the life of the dialog.
        /// </summary>
        public ManutencaoEventoXtraForm(TipoManutencaoEvento inTipoTela, string inTipoEvento, string inIdEmpregador) : this()
        {
            TipoTela = inTipoTela;
            TipoEvento = inTipoEvento;
            IdEmpregador = inIdEmpregador;
        }

        /// <summary>
        /// Prefills the event identifier and, when given, the receipt; in InformarRecibo mode Load
        /// then makes the identifier read-only, so the user edits only the receipt.
        /// </summary>
        public ManutencaoEventoXtraForm(TipoManutencaoEvento inTipoTela, string inTipoEvento, string inIdEmpregador, string inIdEvento, string inRecibo = null) : this(inTipoTela, inTipoEvento, inIdEmpregador)
        {
            IdEventoTextEdit.Text = inIdEvento;
            ReciboTextEdit.Text = inRecibo;
        }

        #endregion

        #region [ Atributos ]

        /// <summary>
        /// Instance used for every lookup that fills dependent complement fields in
        /// CarregarComboBox and PreencherTextEdit.
        /// </summary>
        TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();

        /// <summary>
        /// Selects the layout in Load and the save action in GravarSimpleButton_Click; both
        /// switches use the same three cases.
        /// </summary>
        private TipoManutencaoEvento TipoTela { get; }

        /// <summary>
        /// eSocial event code such as "S1000"; it picks the operation labels, the receipt
        /// exemptions for S1295, S1298 and S1299, and the special S1020 layout.
        /// </summary>
        private string TipoEvento { get; }

        /// <summary>
        /// Employer id; IdEventoInvalido compares it against the event identifier, and the lookups
        /// use it to scope their results.
        /// </summary>
        private string IdEmpregador { get; }

        #endregion

        #region [ Eventos ]

        private void ManutencaoEventoXtraForm_Load(object sender, EventArgs e)
        {
            // These seven codes are treated as table events: their operations read
            // "Inclusão"/"Alteração", while other events read "Original"/"Retificação". The stored
            // values stay "1" and "2" either way.
            bool ehEventoDeTabela = TipoEvento == "S1000" || TipoEvento == "S1005" ||
                             TipoEvento == "S1010" || TipoEvento == "S1020" ||
                             TipoEvento == "S1030" || TipoEvento == "S1050" ||
                             TipoEvento == "S1070";

            switch (TipoTela)
            {
                // Recording a receipt only needs the identifier and the receipt, so the operation
                // field and the whole complement tab are hidden; CamposNulos then skips them
                // because they are hidden.
                case TipoManutencaoEvento.InformarRecibo:

                    this.Text = "Informar Recibo";
                    IdEventoTextEdit.ReadOnly = true;

                    OperacaoLayoutControlItem.Visibility = LayoutVisibility.Never;
                    ComplementoLayoutControlGroup.Visibility = LayoutVisibility.Never;

                    break;

                // Only operation "1" is always offered. Operation "2" is added only when the app
                // is on the ConsultaMensageria screen and the event is none of S1295, S1298 or
                // S1299.
                case TipoManutencaoEvento.IncluirEvento:

                    this.Text = "Incluir";
                    OperacaoComboBoxEdit.Properties.Items.Add(new ItemComboBoxEdit { Text = ehEventoDeTabela ? "Inclusão" : "Original", Value = "1" });

                    if (Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria && TipoEvento != "S1295" && TipoEvento != "S1298" && TipoEvento != "S1299")
                    {
                        OperacaoComboBoxEdit.Properties.Items.Add(new ItemComboBoxEdit { Text = ehEventoDeTabela ? "Alteração" : "Retificação", Value = "2" });
                    }

                    break;

                // Generation does not use an identifier or a receipt. For S1020 the whole
                // transmission tab and the operation field are hidden, so
                // BuscarValoresChaveForcarEvento adds no operation value. Every other event gets
                // operations "1", "2" and "3".
                case TipoManutencaoEvento.ForcarEvento:

                    this.Text = "Novo Evento";

                    GravarSimpleButton.Text = "Gerar";

                    IdEventoLayoutControlItem.Visibility = LayoutVisibility.Never;
                    ReciboLayoutControlItem.Visibility = LayoutVisibility.Never;

                    if (TipoEvento == "S1020")
                    {
                        TransmissaoLayoutControlGroup.Visibility = LayoutVisibility.Never;
                        OperacaoLayoutControlItem.Visibility = LayoutVisibility.Never;                        
                    }
                    else
                    {
                        OperacaoComboBoxEdit.Properties.Items.Add(new ItemComboBoxEdit { Text = ehEventoDeTabela ? "Inclusão" : "Original", Value = "1" });
                        OperacaoComboBoxEdit.Properties.Items.Add(new ItemComboBoxEdit { Text = ehEventoDeTabela ? "Alteração" : "Retificação", Value = "2" });
                        OperacaoComboBoxEdit.Properties.Items.Add(new ItemComboBoxEdit { Text = "Exclusão", Value = "3" });
                    }

                    break;
            }
            
            // Runs after the switch so the complement tab is prepared for a layout that has
            // already been adjusted to the mode; it receives this form, the mode, the tab, the
            // employer and the event code.
            ManutencaoEventoObjetos.PrepararAbaComplemento(this, TipoTela, ComplementoLayoutControlGroup, IdEmpregador, TipoEvento);
        }

        private void ManutencaoEventoXtraForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel keeps WinForms from entering its own context-help cursor mode after
            // the portal help dialog closes.
            AjudaPortalUserControl tela = new AjudaPortalUserControl();


            XtraDialog.Show(tela, Parametro.VersaoIxsatro, MessageBoxButtons.OK, DefaultBoolean.True);
            e.Cancel = true;
        }

        private void ManutencaoEventoXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape reaches the form even while an editor
            // has focus; Voltar is also the CancelButton, so both paths close the dialog.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ManutencaoEventoLayoutControl_ClientSizeChanged(object sender, EventArgs e)
        {
            // Resizes the form to fit the layout root's minimum size plus a fixed margin. For
            // example, a root minimum of 300×200 gives a form 310 wide and 230 high. This lets the
            // form shrink when Load or PrepararAbaComplemento hide or add items.
            this.Height = ManutencaoEventoLayoutControl.Root.MinSize.Height + 30;
            this.Width = ManutencaoEventoLayoutControl.Root.MinSize.Width + 10;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void VoltarSimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GravarSimpleButton_Click(object sender, EventArgs e)
        {
            // Same three modes as in Load. Any other TipoTela value does nothing and leaves the
            // dialog open.
            switch (TipoTela)
            {
                case TipoManutencaoEvento.InformarRecibo:

                    InformarRecibo();

                    break;

                case TipoManutencaoEvento.IncluirEvento:

                    IncluirEvento();

                    break;

                case TipoManutencaoEvento.ForcarEvento:

                    ForcarEvento();

                    break;
            }
        }

        #endregion

        #region [ Métodos ]

        private void InformarRecibo()
        {
            // A receipt is required for every event except S1295, S1298 and S1299; for those three
            // an empty receipt goes on to the duplicate check and is then saved as is.
            if (TipoEvento != "S1295" && TipoEvento != "S1298" && TipoEvento != "S1299" && string.IsNullOrEmpty(ReciboTextEdit.EditValue?.ToString()))
            {
                XtraMessageBox.Show("Número do recibo inválido.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // EventoBLL decides whether the identifier, receipt and event code clash with stored
            // data; if they do, nothing is written and the dialog stays open for correction.
            if (EventoBLL.ReciboDuplicado(IdEventoTextEdit.Text, ReciboTextEdit.EditValue?.ToString(), TipoEvento))
            {
                XtraMessageBox.Show("Número do recibo já cadastrado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog closes only after this call returns. An exception here is not caught in
            // this method.
            EventoBLL.InformarRecibo(IdEmpregador, IdEventoTextEdit.Text, ReciboTextEdit.EditValue?.ToString(), TipoEvento);

            this.Close();
        }

        private void IncluirEvento()
        {
            // Checks run in order, and the first failure shows a message and returns with the
            // dialog open: empty visible fields, identifier not matching the employer or without a
            // valid timestamp, then a duplicate receipt. Only then are the complement values read
            // and sent.
            try
            {
                List<string> camposNulos = CamposNulos();

                if (camposNulos.Count > 0)
                {
                    ExibirCamposNulos(camposNulos);

                    return;
                }

                if (IdEventoInvalido())
                {
                    XtraMessageBox.Show("Identificador de Evento inválido.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                if (EventoBLL.ReciboDuplicado(IdEventoTextEdit.Text, ReciboTextEdit.EditValue?.ToString(), TipoEvento))
                {
                    XtraMessageBox.Show("Número do recibo já cadastrado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // An empty string means no ComboBoxEdit or ValidateTextEdit was found in the
                // complement tab. In that case the method returns without a message and leaves the
                // dialog open.
                string values = BuscarValoresChaveIncluirEvento();

                if (string.IsNullOrEmpty(values))
                {
                    return;
                }

                Dictionary<string, string> keysAndValues = BuscarValorPorChaveIncluirEvento();
                                
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Incluindo evento...");

                // SelectedItem on the operation combo is non-null here because CamposNulos already
                // rejected an empty operation field. The values go both as a joined literal string
                // and as a keyed dictionary, together with the raw receipt text.
                EventoBLL.Incluir(TipoEvento, IdEmpregador, ((ItemComboBoxEdit)OperacaoComboBoxEdit.SelectedItem).Value, IdEventoTextEdit.Text, values, keysAndValues, ReciboTextEdit.Text);

                UtilitariosTelaSplash.Close(SplashScreenManager);

                this.Close();
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                if (ex.InnerException != null)
                {
                    // An inner exception with exactly this message is shown as a friendly
                    // duplicate-identifier message; any other error goes through
                    // Parametro.MensagemErro.
                    if (ex.InnerException.Message == "Registro já existe.")
                    {
                        XtraMessageBox.Show("Já existe uma transmissão com esse mesmo Identificador de Evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The splash is closed on every exit path, including the early validation returns,
                // which never opened it.
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        private void ForcarEvento()
        {
            try
            {
                List<string> camposNulos = CamposNulos();

                if (camposNulos.Count > 0)
                {
                    ExibirCamposNulos(camposNulos);

                    return;
                }

                // Returns null or an empty list only when there is no complement input and no
                // operation was selected (the S1020 layout with an empty complement tab). In that
                // case nothing is sent.
                List<string> values = BuscarValoresChaveForcarEvento();

                if (values == null || values.Count == 0)
                {
                    return;
                }

                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Gerando evento...");

                // Both calls get the same ordered list: the complement values in layout order,
                // with the operation code last when present.
                EventoBLL.AcionarFlag(TipoEvento, values);
                EventoBLL.ChamarFuncao(TipoEvento, values);

                UtilitariosTelaSplash.Close(SplashScreenManager);

                XtraMessageBox.Show("Solicitada geração do evento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                this.Close();
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                if (ex.InnerException != null)
                {
                    // Inner exception text is shown as is, minus any "P0001:" prefix. Only
                    // exceptions without an inner one use Parametro.MensagemErro.
                    XtraMessageBox.Show(ex.InnerException.Message.Replace("P0001:", string.Empty), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Returns one "- &lt;caption&gt;\n" entry for each visible field whose control text is
        /// empty or whitespace, in layout order: transmission tab first, then complement tab. An
        /// empty list means the form may proceed.
        /// </summary>
        private List<string> CamposNulos()
        {
            List<string> nullItems = new List<string>();

            foreach (LayoutControlItem item in TransmissaoLayoutControlGroup.Items)
            {
                if (item.Visibility == LayoutVisibility.Never)
                {
                    continue;
                }

                // For S1295, S1298 and S1299 the receipt is optional, matching the exemption in
                // InformarRecibo.
                if ((TipoEvento == "S1295" || TipoEvento == "S1298" || TipoEvento == "S1299") && item.Name == "ReciboLayoutControlItem")
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(item.Control.Text))
                {
                    nullItems.Add("- " + item.Text + "\n");
                }
            }

            foreach (LayoutControlItem item in ComplementoLayoutControlGroup.Items)
            {
                if (item.Visibility == LayoutVisibility.Never)
                {
                    continue;
                }

                // Spacer items have no control to read, so they are skipped.
                if (item.GetType() == typeof(EmptySpaceItem))
                {
                    continue;
                }

                // This complement field may be left empty, so it is skipped by name.
                if (item.Name == "CompetenciaSemMovimentoLayoutControlItem")
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(item.Control.Text))
                {
                    nullItems.Add("- " + item.Text + "\n");
                }
            }

            return nullItems;
        }

        private void ExibirCamposNulos(List<string> inCamposNulos)
        {
            // The header is singular for one missing field and plural otherwise. For example, two
            // entries give "Favor preencher os seguintes campos:\n- A\n- B\n".
            string message = (inCamposNulos.Count > 1) ? "Favor preencher os seguintes campos:\n" : "Favor preencher o seguinte campo:\n";

            foreach (string item in inCamposNulos)
            {
                message += item;
            }

            XtraMessageBox.Show(message, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private bool IdEventoInvalido()
        {
            DateTime dateTimeTransmissor;

            // Keeps the 14 characters at positions 17–30 of the identifier and formats them
            // "YYYYMMDDhhmmss" → "YYYY-MM-DD hh:mm:ss". The inserts at 4, 7, 10, 13 and 16 each
            // account for the characters added before them.
            string dataTransmissao = IdEventoTextEdit.Text.Remove(0, 17).Remove(14).Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":").Insert(16, ":");
            // Skips "ID" and the character at index 2, then takes as many characters as
            // IdEmpregador has. For an 8-character employer id, positions 3–10 must equal it
            // exactly.
            string numeroInscricao = IdEventoTextEdit.Text.Substring(3, IdEmpregador.Length);

            // The identifier counts as invalid when it belongs to another employer or when its
            // embedded timestamp does not parse as a date under the current culture.
            if (numeroInscricao != IdEmpregador || !DateTime.TryParse(dataTransmissao, out dateTimeTransmissor))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a comma-prefixed list of SQL-style literals in layout order. Combo boxes give
        /// their selected Value, quoted (an empty selection gives ''). Text edits give null when
        /// empty, otherwise their text quoted with "/" removed. For example, a combo with Value "1"
        /// and a text "12/34" produce ", '1', '1234'".
        /// </summary>
        private string BuscarValoresChaveIncluirEvento()
        {
            string nomeCampos = string.Empty;

            foreach (LayoutControlItem item in ComplementoLayoutControlGroup.Items)
            {
                if (item.GetType() == typeof(EmptySpaceItem))
                {
                    continue;
                }

                if (item.Control.GetType() == typeof(ComboBoxEdit))
                {
                    ComboBoxEdit comboBox = (ComboBoxEdit)item.Control;
                    nomeCampos += ", '" + EscaparLiteral((comboBox.SelectedItem == null) ? string.Empty : ((ItemComboBoxEdit)comboBox.SelectedItem).Value) + "'";
                }
                else if (item.Control.GetType() == typeof(ValidateTextEdit))
                {
                    ValidateTextEdit textEdit = (ValidateTextEdit)item.Control;
                    nomeCampos += String.IsNullOrEmpty(textEdit.Text) ? ", null" : ", '" + EscaparLiteral(textEdit.Text.Replace("/", string.Empty)) + "'";
                }
            }

            return nomeCampos;
        }

        private static string EscaparLiteral(string inValor)
        {
            // Doubles single quotes so a value stays one quoted literal: O'X becomes O''X. Null is
            // treated as an empty string.
            return (inValor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Keys come from the control name with "ComboBox" or "TextEdit" removed and then
        /// lowercased, so "EmpresaComboBox" becomes "empresa". Dictionary.Add throws if two
        /// controls reduce to the same key. Empty text edits map to null, while an unselected combo
        /// maps to an empty string.
        /// </summary>
        private Dictionary<string, string> BuscarValorPorChaveIncluirEvento()
        {
            Dictionary<string, string> valoresPorChave = new Dictionary<string, string>();

            foreach (LayoutControlItem item in ComplementoLayoutControlGroup.Items)
            {
                if (item.GetType() == typeof(EmptySpaceItem))
                {
                    continue;
                }

                if (item.Control.GetType() == typeof(ComboBoxEdit))
                {
                    ComboBoxEdit comboBox = item.Control as ComboBoxEdit;
                    ItemComboBoxEdit comboBoxItem = (comboBox.SelectedItem as ItemComboBoxEdit);

                    valoresPorChave.Add(comboBox.Name.Replace("ComboBox", string.Empty).ToLower(), (comboBoxItem == null) ? string.Empty : comboBoxItem.Value);
                }
                else if (item.Control.GetType() == typeof(ValidateTextEdit))
                {
                    ValidateTextEdit textEdit = (ValidateTextEdit)item.Control;
                    valoresPorChave.Add(textEdit.Name.Replace("TextEdit", string.Empty).ToLower(), String.IsNullOrEmpty(textEdit.Text) ? null : textEdit.Text.Replace("/", string.Empty));
                }
            }

            return valoresPorChave;
        }

        /// <summary>
        /// Same traversal as BuscarValoresChaveIncluirEvento, but it returns raw strings. Text
        /// edits have "." and "-" removed, and combo boxes add their selected Value without a null
        /// guard.
        /// </summary>
        private List<string> BuscarValoresChaveForcarEvento()
        {
            List<string> nomeCampos = new List<string>();

            foreach (LayoutControlItem item in ComplementoLayoutControlGroup.Items)
            {
                if (item.GetType() == typeof(EmptySpaceItem))
                {
                    continue;
                }

                if (item.Control.GetType() == typeof(ComboBoxEdit))
                {
                    ComboBoxEdit comboBox = (ComboBoxEdit)item.Control;                    
                    nomeCampos.Add(((ItemComboBoxEdit)comboBox.SelectedItem).Value);
                }
                else if (item.Control.GetType() == typeof(ValidateTextEdit))
                {
                    ValidateTextEdit textEdit = (ValidateTextEdit)item.Control;

                    nomeCampos.Add(textEdit.Text.Replace(".", string.Empty).Replace("-", string.Empty));
                }
            }

            // The operation code is appended last. It is absent for S1020, whose operation field
            // is hidden and never filled.
            if (OperacaoComboBoxEdit.SelectedItem != null)
            {
                nomeCampos.Add(((ItemComboBoxEdit)OperacaoComboBoxEdit.SelectedItem).Value);
            }            

            return nomeCampos;
        }

        /// <summary>
        /// Reloads the complement fields that depend on the combo box the user changed. The combo
        /// name minus "ComboBox" is looked up in a fixed dependency map. For example,
        /// "EmpresaComboBox" reloads Obra, Departamento, CpfAdmissao and Funcionario, in that
        /// order. An empty selection passes "", which clears each dependent field without querying.
        /// </summary>
        public void CustomizarLayoutControlItem(ComboBoxEdit inComboBox)
        {
            string nomeCampoAtualizar = inComboBox.Name.Replace("ComboBox", string.Empty);
            string valueComboBoxClicada = string.IsNullOrEmpty(inComboBox.Text) ? string.Empty : ((ItemComboBoxEdit)inComboBox.SelectedItem).Value;

            // Keys are parent field names and values are the children reloaded from them. A child
            // that is not on the current complement tab is skipped by CarregarCampo, so one map
            // serves every event type.
            Dictionary<string, List<string>> campos = new Dictionary<string, List<string>>
            {
                { "Evento", new List<string> { "CodigoRubrica", "TabelaRubrica" } },
                { "CodigoLotacao", new List<string> { "IdentificacaoLotacao" } },
                { "TipoProcesso", new List<string> { "NumeroProcesso" } },
                { "Empresa", new List<string> { "Obra", "Departamento", "CpfAdmissao", "Funcionario" } },
                { "Obra", new List<string> { "Tipo" } },
                { "CpfAdmissao", new List<string> { "DataAdmissao", "NomeFuncionario" } },
                { "Funcionario", new List<string> { "DataAfastamento", "DataDesligamento", "CompetenciaCalculo", "TipoDesligamento", "Cpf", "NomeFuncionario", "DataAcidente", "DataExame" } },
                { "DataAfastamento", new List<string> { "MotivoAfastamento", "TipoAfastamento" } },
                { "TipoAfastamento", new List<string> { "FimAfastamento" } },
                { "OrigemAfastamento", new List<string> { "DataAfastamento" } },                
                { "IndicativoApuracao", new List<string> { "PeriodoApuracao" } },
                { "DataAcidente", new List<string> { "HoraAcidente", "TipoCat", "ReciboCatOrigem", "IniciativaCat" } },
                { "DataAdmissao", new List<string> { "Matricula" } }
            };

            // Keys are unique, so at most one entry matches; break stops the search once its
            // children are loaded.
            foreach (KeyValuePair<string, List<string>> campo in campos)
            {
                if (nomeCampoAtualizar == campo.Key)
                {
                    foreach (string campoCarregar in campo.Value)
                    {
                        CarregarCampo(valueComboBoxClicada, campoCarregar);
                    }

                    break;
                }                
            }
        }

        /// <summary>
        /// Dispatches by control type name: ValidateTextEdit is filled with a single value, and
        /// anything else is treated as a ComboBoxEdit and repopulated.
        /// </summary>
        private void CarregarCampo(string inOpcaoSelecionada, string inNomeCampoCarregar)
        {
            LayoutControlItem item = (LayoutControlItem)ComplementoLayoutControlGroup.Items.FindByName(inNomeCampoCarregar + "LayoutControlItem");

            // The field may not exist for this event's complement tab; in that case nothing
            // happens.
            if(item == null)
            {
                return;
            }

            if(item.Control.GetType().Name == "ValidateTextEdit")
            {
                PreencherTextEdit(inOpcaoSelecionada, inNomeCampoCarregar);
            }
            else
            {
                CarregarComboBox(inOpcaoSelecionada, inNomeCampoCarregar);
            }            
        }

        private void CarregarComboBox(string inOpcaoSelecionada, string inNomeComboBoxCarregar)
        {
            // Always clears the text and the item list first, so a stale choice from the previous
            // parent selection cannot remain. An empty parent value stops here and leaves the
            // combo empty.
            ComboBoxEdit comboBox = (ComboBoxEdit)((LayoutControlItem)ComplementoLayoutControlGroup.Items.FindByName(inNomeComboBoxCarregar + "LayoutControlItem")).Control;

            comboBox.Text = string.Empty;
            comboBox.Properties.Items.Clear();

            if (string.IsNullOrEmpty(inOpcaoSelecionada))
            {
                return;
            }

            List<string> list = new List<string>();

            switch (inNomeComboBoxCarregar)
            {
                case "NumeroProcesso":

                    list = TabelaEmpregadorBLL.BuscarNumerosProcessos(IdEmpregador, inOpcaoSelecionada);
                    // Only process type "2" gets the ProcessoJudicial display mask. In every case
                    // Value keeps the raw number that is later sent.
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = inOpcaoSelecionada == "2" ? Mascara.Aplicar(TipoMascara.ProcessoJudicial, p) : p, Value = p }));
                    break;

                case "Obra":

                    list = TabelaEmpregadorBLL.BuscarCodigosObras(inOpcaoSelecionada);
                    // The code "-" is displayed as "N/A". PreencherTextEdit later maps the same
                    // "-" for field Tipo to "0".
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = (p == "-") ? "N/A" : Mascara.Aplicar(TipoMascara.Departamento, p), Value = p }));
                    break;

                case "Departamento":

                    list = TabelaEmpregadorBLL.BuscarCodigosDepartamentos(inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = (p == "-") ? "N/A" : Mascara.Aplicar(TipoMascara.Departamento, p), Value = p }));
                    break;

                case "CpfAdmissao":

                    list = TabelaEmpregadorBLL.BuscarCpfsAdmissoesPreliminares(inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Mascara.Aplicar(TipoMascara.CPF, p), Value = p }));
                    break;

                case "DataAdmissao":

                    list = TabelaEmpregadorBLL.BuscarDatasAdmissoesPreliminares(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    // Dates are parsed with Convert.ToDateTime under the current culture and shown
                    // as dd/MM/yyyy. Value keeps the original string.
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Convert.ToDateTime(p).ToString("dd/MM/yyyy"), Value = p }));
                    break;

                case "Funcionario":

                    list = TabelaEmpregadorBLL.BuscarCodigosFuncionarios(TipoEvento, inOpcaoSelecionada);
                    // A 6-character code is shown with the EmpresaFuncionario mask; any other
                    // length is shown as a CPF.
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Mascara.Aplicar((p.Length == 6) ? TipoMascara.EmpresaFuncionario : TipoMascara.CPF, p), Value = p }));
                    break;

                case "DataAfastamento":

                    // When adding an event, the dates come from the selected employee
                    // (inOpcaoSelecionada). Otherwise OrigemAfastamento "1" lists vacation dates,
                    // and any other origin lists leave dates; both of those read Empresa and
                    // Funcionario directly and ignore the passed value.
                    if (TipoTela == TipoManutencaoEvento.IncluirEvento)
                    {
                        list = TabelaEmpregadorBLL.BuscarDatasFeriasAfastamentos(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    }
                    else
                    {
                        if (BuscarValorCampo("OrigemAfastamento") == "1")
                        {
                            list = TabelaEmpregadorBLL.BuscarDatasFerias(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"));
                        }
                        else
                        {
                            list = TabelaEmpregadorBLL.BuscarDatasAfastamentos(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"));
                        }
                    }

                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Convert.ToDateTime(p).ToString("dd/MM/yyyy"), Value = p }));
                    break;

                case "TipoAfastamento":

                    // When adding an event, "Início" is offered unless the motivo field is "15".
                    // "Fim" and "Início e fim" are offered only when the lookup reports an end for
                    // the selected date. In the other modes, origin "1" offers only "Início e fim"
                    // with Value "-1", and any other origin offers "Início" and "Fim".
                    if (TipoTela == TipoManutencaoEvento.IncluirEvento)
                    {
                        if (BuscarValorCampo("MotivoAfastamento") != "15")
                        {
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Início", Value = "1" });
                        }                        

                        if (TabelaEmpregadorBLL.AfastamentoPossuiFim(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada))
                        {
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Fim", Value = "2" });
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Início e fim", Value = "3" });
                        }
                    }
                    else
                    {
                        if (BuscarValorCampo("OrigemAfastamento") == "1")
                        {
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Início e fim", Value = "-1" });
                        }
                        else
                        {
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Início", Value = "1" });
                            comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = "Fim", Value = "2" });
                        }                        
                    }
                    break;

                case "DataAcidente":

                    list = TabelaEmpregadorBLL.BuscarDatasAcidente(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"));
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Convert.ToDateTime(p).ToString("dd/MM/yyyy"), Value = p }));
                    break;

                case "HoraAcidente":

                    list = TabelaEmpregadorBLL.BuscarHorasAcidente(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Mascara.Aplicar(TipoMascara.Hora, p), Value = p }));
                    break;

                case "TipoCat":

                    list = TabelaEmpregadorBLL.BuscarTipoCAT(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada);
                    // Codes "1"–"3" get fixed labels; any other code is shown as is.
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = (p == "1") ? "Inicial" : (p == "2") ? "Reabertura" : (p == "3") ? "Óbito" : p, Value = p }));
                    break;

                case "ReciboCatOrigem":

                    list = TabelaEmpregadorBLL.BuscarRecibosCATOrigem(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = p, Value = p }));
                    break;

                case "IniciativaCat":

                    list = TabelaEmpregadorBLL.BuscarIniciativaCAT(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada);
                    // Same label mapping as TipoCat, with codes "1"–"3" turned into initiative
                    // descriptions and others shown raw.
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = (p == "1") ? "Empregador" : (p == "2") ? "Ordem judicial" : (p == "3") ? "Determinação de órgão fiscalizador" : p, Value = p }));
                    break;

                case "DataExame":

                    list = TabelaEmpregadorBLL.BuscarDatasExameToxicologico(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = Convert.ToDateTime(p).ToString("dd/MM/yyyy"), Value = p }));
                    break;

                case "Matricula":

                    list = TabelaEmpregadorBLL.BuscarMatriculasAdmissoesPreliminares(BuscarValorCampo("Empresa"), BuscarValorCampo("CpfAdmissao"), inOpcaoSelecionada);
                    list.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit { Text = p, Value = p }));
                    break;
            }
        }

        /// <summary>
        /// Clears the text edit first, so an empty parent selection leaves it blank. Names not
        /// listed in the switch also stay blank.
        /// </summary>
        private void PreencherTextEdit(string inOpcaoSelecionada, string inNomeTextEditPreencher)
        {
            ValidateTextEdit textEdit = (ValidateTextEdit)((LayoutControlItem)ComplementoLayoutControlGroup.Items.FindByName(inNomeTextEditPreencher + "LayoutControlItem")).Control;

            textEdit.Text = string.Empty;

            if (string.IsNullOrEmpty(inOpcaoSelecionada))
            {
                return;
            }

            switch (inNomeTextEditPreencher)
            {
                case "Tipo":

                    textEdit.Text = inOpcaoSelecionada == "-" ? "0" : "1";
                    break;

                case "CodigoRubrica":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarCodigoRubrica(IdEmpregador, inOpcaoSelecionada);
                    break;

                case "TabelaRubrica":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarTabelaRubrica(IdEmpregador, inOpcaoSelecionada);
                    break;

                case "IdentificacaoLotacao":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarIdentificacaoLotacao(IdEmpregador, inOpcaoSelecionada);
                    break;

                case "PeriodoApuracao":

                    // Option "2" uses Parametro.Exercicio. Any other option reorders
                    // Parametro.Competencia from "MMYYYY" to "YYYY-MM": Substring(2, 4) takes the
                    // year and Substring(0, 2) the month.
                    textEdit.Text = (inOpcaoSelecionada == "2") ? Parametro.Exercicio : Parametro.Competencia.Substring(2, 4) + "-" + Parametro.Competencia.Substring(0, 2);
                    break;

                case "Cpf":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarCpfFuncionario(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    break;

                case "NomeFuncionario":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarNomeFuncionario(TipoEvento, BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    break;

                case "MotivoAfastamento":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarMotivoAfastamento(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), inOpcaoSelecionada);
                    break;

                case "FimAfastamento":

                    // The end date is looked up only for TipoAfastamento values "2" (Fim) and "3"
                    // (Início e fim). For "1" or "-1" the field stays empty.
                    if (inOpcaoSelecionada == "2" || inOpcaoSelecionada == "3")
                    {
                        textEdit.Text = TabelaEmpregadorBLL.BuscarFimAfastamento(BuscarValorCampo("Empresa"), BuscarValorCampo("Funcionario"), BuscarValorCampo("DataAfastamento"));
                    }
                    break;

                case "DataDesligamento":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarDataDemissaoFuncionario(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    break;

                case "CompetenciaCalculo":

                    textEdit.Text = TabelaEmpregadorBLL.BuscarCompetenciaCalculoDemissao(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    break;

                case "TipoDesligamento":

                    textEdit.Text = TabelaEmpregadorBLL.TipoDesligamento(BuscarValorCampo("Empresa"), inOpcaoSelecionada);
                    break;
            }
        }

        /// <summary>
        /// Reads the current value of a complement field by its base name. It returns "" when the
        /// field is not on the tab or its combo has no text. Text edits return their text; combo
        /// boxes return the selected item's Value, not the displayed label.
        /// </summary>
        private string BuscarValorCampo(string inNomeCampo)
        {
            LayoutControlItem item = (LayoutControlItem)ComplementoLayoutControlGroup.Items.FindByName(inNomeCampo + "LayoutControlItem");

            if (item == null)
            {
                return string.Empty;
            }

            string valueCampoBuscar = string.Empty;

            if (item.Control.GetType().Name == "ValidateTextEdit")
            {
                TextEdit textEdit = (TextEdit)item.Control;

                valueCampoBuscar = textEdit.Text;                
            }
            else
            {
                ComboBoxEdit comboBox = (ComboBoxEdit)item.Control;

                if (string.IsNullOrEmpty(comboBox.Text))
                {
                    return string.Empty;
                }

                valueCampoBuscar = ((ItemComboBoxEdit)comboBox.SelectedItem).Value;
            }

            return valueCampoBuscar;
        }
        #endregion
    }
}
