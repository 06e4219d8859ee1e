/*
 * Shows an employer's closing event for confirmation, offers only the indicator answers that the
 * stored event statuses and the competence allow, and builds a Fechamento from the chosen answers.
 * The five-argument constructor stores the employer data, and the Load handler fills the read-only
 * header. It then calls AdicionarItensComboBoxAnual or AdicionarItensComboBoxMensal according to
 * IndicativoApuracao. Each of those queries TabelaEmpregadorBLL once for the status of the events
 * listed by TabelasControle, fills every combo and selects its first item. The Transmitir button
 * asks for confirmation, calls GerarFechamento to copy the combo texts into the public Fechamento
 * property, and closes the form, so a caller reads Fechamento after the dialog returns.
 */
namespace eSocialCargaInicial.UI
{
    using DevExpress.XtraLayout;
    using eSocial.BLL;
    using eSocial.Model;
    using eSocial.Model.Dicionarios;
    using eSocial.Model.Eventos.Suporte;
    using eSocial.Model.Enumeraveis;
    using eSocialCargaInicial.UI.Constante;
    using static eSocial.Model.TratamentoRegex;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Parametro = eSocial.Model.Parametro;
    using Mascara = eSocial.Model.Mascara;
    using TipoMascara = eSocial.Model.TipoMascara;

    /// <summary>
    /// Class Fechamento.
    /// </summary>
    public class ManutencaoFechamentoXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-created controls. Each question row pairs a borderless read-only TextEdit
        /// holding the question with a ComboBoxEdit whose items are added only at load time, and
        /// the LayoutControlItems position them. Because every combo uses DisableTextEditor, its
        /// Text can only be one of the items added in code.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl ManutencaoFechamentoLayoutControl;
        private LayoutControlGroup ManutencaoFechamentoRootLayoutControlGroup;
        private LayoutControlGroup ManutencaoFechamentoLayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit IdEmpregadorTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialMatrizTextEdit;
        private LayoutControlGroup EmpregadorLayoutControlGroup;
        private LayoutControlItem IdEmpregadorLayoutControlItem;
        private LayoutControlItem RazaoSocialMatrizLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit IndicativoApuracaoTextEdit;
        private DevExpress.XtraEditors.TextEdit PeriodoApuracaoTextEdit;
        private LayoutControlGroup ApuracaoLayoutControlGroup;
        private LayoutControlItem IndicativoApuracaoLayoutControlItem;
        private LayoutControlItem PeriodoApuracaoLayoutControlItem;
        private LayoutControlGroup InformacoesLayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit TextoRemuneracaoTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoRemuneracaoComboBoxEdit;
        private LayoutControlItem TextoRemuneracaoLayoutControlItem;
        private LayoutControlItem IndicativoRemuneracaoLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextoComercializacaoTextEdit;
        private LayoutControlItem TextoComercializacaoLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextoServicosAvulsoTextEdit;
        private LayoutControlItem TextoServicosAvulsoLayoutControlItem;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoPagamentoComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoComercializacaoComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoServicosAvulsoComboBoxEdit;
        private LayoutControlItem IndicativoComercializacaoLayoutControlItem;
        private LayoutControlItem IndicativoServicosAvulsoLayoutControlItem;
        private LayoutControlGroup RemuneracaoLayoutControlGroup;
        private LayoutControlGroup ComercializacaoLayoutControlGroup;
        private LayoutControlGroup ServicosAvulsoLayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit TextoDesoneracaoTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoDesoneracaoComboBoxEdit;
        private LayoutControlGroup DesoneracaoLayoutControlGroup;
        private LayoutControlItem TextoDesoneracaoLayoutControlItem;
        private LayoutControlItem IndicativoDesoneracaoLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton TransmitirSimpleButton;
        private LayoutControlGroup BotoesLayoutControlGroup;
        private LayoutControlItem TransmitirLayoutControlItem;
        private EmptySpaceItem EmptySpaceItem;
        private DevExpress.XtraEditors.TextEdit TextoTransmitirDCTFWebTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoTransmitirDCTFWebComboBoxEdit;
        private LayoutControlGroup TransmitirDCTFWebLayoutControlGroup;
        private LayoutControlItem TextoTransmitirDCTFWebLayoutControlItem;
        private LayoutControlItem IndicativoTransmitirDCTFWebLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextoExclusaoApuracao1250TextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit IndicativoExclusaoApuracao1250ComboBoxEdit;
        private LayoutControlGroup ExclusaoApuracao1250LayoutControlGroup;
        private LayoutControlItem TextoExclusaoApuracao1250LayoutControlItem;
        private LayoutControlItem IndicativoExclusaoApuracao1250LayoutControlItem;

        /// <summary>
        /// Gets the identifier empregador.
        /// </summary>
        /// <value>The identifier empregador.</value>
        private string IdEmpregador { get; }

        /// <summary>
        /// Gets the razao social matriz.
        /// </summary>
        /// <value>The razao social matriz.</value>
        private string RazaoSocialMatriz { get; }

        /// <summary>
        /// Gets the identifier estabelecimento matriz.
        /// </summary>
        /// <value>The identifier estabelecimento matriz.</value>
        private string IdEstabelecimentoMatriz { get; }

        /// <summary>
        /// Gets the tipo pessoa.
        /// </summary>
        /// <value>The tipo pessoa.</value>
        private sbyte TipoPessoa { get; }

        /// <summary>
        /// Gets the indicativo apuracao.
        /// </summary>
        /// <value>The indicativo apuracao.</value>
        private IndicativoApuracao IndicativoApuracao { get; }

        /// <summary>
        /// Fechamento.
        /// </summary>
        /// <value>The fechamento.</value>
        public Fechamento Fechamento { get; set; }

        /// <summary>
        /// The tabela empregador BLL
        /// </summary>
        private TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();

        /// <summary>
        /// The components
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ManutencaoFechamentoXtraForm"/> class.
        /// </summary>
        public ManutencaoFechamentoXtraForm()
        {
            // Builds the controls and wires the Load, HelpButtonClicked and Transmitir Click
            // handlers. The parameterized constructor chains here, so the controls exist before
            // the employer fields are assigned; used alone, this constructor leaves IdEmpregador,
            // IdEstabelecimentoMatriz and the other get-only properties at their default values.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManutencaoFechamentoXtraForm" /> class.
        /// </summary>
        /// <param name="inIdEmpregador"></param>
        /// <param name="inRazaoSocialMatriz"></param>
        /// <param name="inIdEstabelecimentoMatriz"></param>
        /// <param name="inTipoPessoa"></param>
        /// <param name="inIndicativoApuracao"></param>
        public ManutencaoFechamentoXtraForm(string inIdEmpregador, string inRazaoSocialMatriz, string inIdEstabelecimentoMatriz, sbyte inTipoPessoa, IndicativoApuracao inIndicativoApuracao) : this()
        {
            // The get-only properties can be set only in a constructor, so this is the single
            // place the employer context enters the form; Load and the combo fillers read it
            // later.
            this.IdEmpregador = inIdEmpregador;
            this.RazaoSocialMatriz = inRazaoSocialMatriz;
            // Removes every match of RgxNaoNumericos before storing the value, so the
            // establishment id handed to EmpregadorSolicitaTransmissaoImediataDCTFWeb is the
            // stripped form rather than the text the caller passed.
            this.IdEstabelecimentoMatriz = RgxNaoNumericos.Replace(inIdEstabelecimentoMatriz, string.Empty);
            this.TipoPessoa = inTipoPessoa;
            this.IndicativoApuracao = inIndicativoApuracao;
        }

        /// <summary>
        /// Manutenções the fechamento XTA form_ load.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ManutencaoFechamentoXtraForm_Load(object sender, EventArgs e)
        {
            // Header fields are display-only (ReadOnly, TabStop false); only the combos below
            // carry user choices.
            this.IdEmpregadorTextEdit.Text = Mascara.IdEmpregador(IdEmpregador);
            this.RazaoSocialMatrizTextEdit.Text = this.RazaoSocialMatriz;
            // Enum ToString shows the member name, so the Apuração box reads the same word as the
            // IndicativoApuracao member, for example Anual.
            this.IndicativoApuracaoTextEdit.Text = this.IndicativoApuracao.ToString();
            bool isAnual = this.IndicativoApuracao == IndicativoApuracao.Anual;
            // The annual period shows Exercicio alone; the monthly one appends the first two
            // characters of Competencia. With Exercicio "2021" and Competencia "102021" the
            // monthly text is "2021-10". Competencia must have at least two characters or
            // Substring throws.
            this.PeriodoApuracaoTextEdit.Text = isAnual ? Parametro.Exercicio : Parametro.Exercicio + "-" + Parametro.Competencia.Substring(0, 2);

            // Exactly one filler runs per load, and each one both adds the items and sets
            // SelectedIndex, so the combos are empty until Load has run.
            if (isAnual)
            {
                this.AdicionarItensComboBoxAnual();
            }
            else
            {
                this.AdicionarItensComboBoxMensal();
            }
        }

        /// <summary>
        /// Manutenções the fechamento XTA form_ help button clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void ManutencaoFechamentoXtraForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            CustomizacaoControles.AjudaFechamentoUserControl helpForm = new CustomizacaoControles.AjudaFechamentoUserControl();
            DevExpress.XtraEditors.XtraDialog.Show(helpForm, Parametro.VersaoIxsatro, MessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            e.Cancel = true;
        }

        /// <summary>
        /// Adicionars the itens combo box anual.
        /// </summary>
        private void AdicionarItensComboBoxAnual()
        {
            // Event names are lowercased before the lookup, which is why every key read from
            // statusEventos below is lowercase, such as "s1200a" or "s1280".
            List<string> eventos = TabelasControle.ListarEventos().ConvertAll<string>(p => p.ToLower());
            var statusEventos = this.TabelaEmpregadorBLL.BuscarStatusControleEventos(eventos, this.IdEmpregador);

            // The same pattern recurs for each event-backed combo: when the event's status is
            // Sucesso or None, only "S" is offered. Any other status offers "N" and then "S", and
            // because index 0 is selected later, "N" becomes the default. In the annual case
            // remuneration is decided by the "s1200a" entry.
            if ((StatusControleEvento)statusEventos["s1200a"] == StatusControleEvento.Sucesso ||
                (StatusControleEvento)statusEventos["s1200a"] == StatusControleEvento.None)
            {
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("S");
            }
            
            // In annual mode payment, commercialization and avulsos services get only "N",
            // whatever their event status is.
            this.IndicativoPagamentoComboBoxEdit.Properties.Items.Add("N");
            this.IndicativoComercializacaoComboBoxEdit.Properties.Items.Add("N");
            this.IndicativoServicosAvulsoComboBoxEdit.Properties.Items.Add("N");

            // Desoneração follows the same Sucesso-or-None rule in both annual and monthly modes,
            // always using the "s1280" status.
            if ((StatusControleEvento)statusEventos["s1280"] == StatusControleEvento.Sucesso ||
                (StatusControleEvento)statusEventos["s1280"] == StatusControleEvento.None)
            {
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("S");
            }

            // In annual mode the S-1250 exclusion question has the single item "-" and is
            // disabled; GerarFechamento later turns "-" into an empty string.
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Items.Add("-");
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Enabled = false;


            // Reorders Competencia from month-then-year into a comparable yyyyMM integer.
            // Competencia "092021" gives "2021" + "09" = 202109. Convert.ToInt32 throws if the
            // rearranged text is not numeric.
            int anoMes = Convert.ToInt32(Parametro.Competencia.Substring(2) + Parametro.Competencia.Substring(0, 2));

            // Before 202110 the DCTFWeb question is locked to "-". From 202110 on, the BLL decides
            // between a fixed "S" and a fixed "-", so the user never has a choice here.
            if (anoMes < 202110)
            {
                this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("-");
                this.IndicativoTransmitirDCTFWebComboBoxEdit.Enabled = false;
            }
            else
            {
                if (this.TabelaEmpregadorBLL.EmpregadorSolicitaTransmissaoImediataDCTFWeb(IdEmpregador, this.IdEstabelecimentoMatriz, this.IndicativoApuracao))
                {
                    this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("S");
                }
                else
                {
                    this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("-");
                }
            }

            // SelectedIndex 0 is valid for every combo because each branch above adds at least one
            // item. It selects the first item, which is "N" wherever "N" is offered and the only
            // item otherwise.
            this.IndicativoRemuneracaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoPagamentoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoComercializacaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoServicosAvulsoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoDesoneracaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.SelectedIndex = 0;
            this.IndicativoTransmitirDCTFWebComboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Adicionars the itens combo box mensal.
        /// </summary>
        private void AdicionarItensComboBoxMensal()
        {
            // Same single status query as the annual filler; the monthly rules below read several
            // more keys from it.
            List<string> eventos = TabelasControle.ListarEventos().ConvertAll<string>(p => p.ToLower());
            var statusEventos = this.TabelaEmpregadorBLL.BuscarStatusControleEventos(eventos, this.IdEmpregador);

            // The condition reduces to this: "S" is the only item when at least one of s1200,
            // s2299 or s2399 has status Sucesso or None. When none of the three does, "N" is
            // offered first and "S" second.
            if (!((StatusControleEvento)statusEventos["s1200"] != StatusControleEvento.Sucesso &&
                (StatusControleEvento)statusEventos["s1200"] != StatusControleEvento.None &&
                (StatusControleEvento)statusEventos["s2299"] != StatusControleEvento.Sucesso &&
                (StatusControleEvento)statusEventos["s2299"] != StatusControleEvento.None &&
                (StatusControleEvento)statusEventos["s2399"] != StatusControleEvento.Sucesso) ||
                (StatusControleEvento)statusEventos["s2399"] == StatusControleEvento.None)
            {
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoRemuneracaoComboBoxEdit.Properties.Items.Add("S");
            }

            // Payment uses the "s1210" status with the same Sucesso-or-None rule.
            if ((StatusControleEvento)statusEventos["s1210"] == StatusControleEvento.Sucesso ||
                (StatusControleEvento)statusEventos["s1210"] == StatusControleEvento.None)
            {
                this.IndicativoPagamentoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoPagamentoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoPagamentoComboBoxEdit.Properties.Items.Add("S");
            }

            // Commercialization has a third outcome. With s1260 neither Sucesso nor None, only
            // TipoPessoa equal to PessoaFisica gets the "N"/"S" choice; any other TipoPessoa gets
            // "N" alone.
            if ((StatusControleEvento)statusEventos["s1260"] == StatusControleEvento.Sucesso ||
                (StatusControleEvento)statusEventos["s1260"] == StatusControleEvento.None)
            {
                this.IndicativoComercializacaoComboBoxEdit.Properties.Items.Add("S");
            }
            else if (TipoPessoa == (int)TipoPessoaAberturaEmpregador.PessoaFisica)
            {
                this.IndicativoComercializacaoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoComercializacaoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoComercializacaoComboBoxEdit.Properties.Items.Add("N");
            }

            // Avulsos services use the "s1270" status with the same Sucesso-or-None rule.
            if ((StatusControleEvento)statusEventos["s1270"] == StatusControleEvento.Sucesso || 
                (StatusControleEvento)statusEventos["s1270"] == StatusControleEvento.None)
            {
                this.IndicativoServicosAvulsoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoServicosAvulsoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoServicosAvulsoComboBoxEdit.Properties.Items.Add("S");
            }

            if ((StatusControleEvento)statusEventos["s1280"] == StatusControleEvento.Sucesso ||
                (StatusControleEvento)statusEventos["s1280"] == StatusControleEvento.None)
            {
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("S");
            }
            else
            {
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("N");
                this.IndicativoDesoneracaoComboBoxEdit.Properties.Items.Add("S");
            }

            int anoMes = Convert.ToInt32(Parametro.Competencia.Substring(2) + Parametro.Competencia.Substring(0, 2));

            // The S-1250 exclusion question is answerable only below 202107. Competencia "062021"
            // gives 202106, which enables it; "072021" gives 202107, which locks it to "-" and
            // disables it.
            if (anoMes < 202107)
            {
                // When the BLL reports an exclusion for this employer and apuração kind, "S" is
                // the only item. Otherwise "-" is first (and therefore the default) and "S" can
                // still be chosen.
                if (TabelaEmpregadorBLL.EmpregadorExcluiApuracaoAquisicaoProdutorRural(IdEmpregador, this.IndicativoApuracao))
                {
                    this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Items.Add("S");
                }
                else
                {
                    this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Items.Add("-");
                    this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Items.Add("S");
                }
            }
            else
            {
                this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Items.Add("-");
                this.IndicativoExclusaoApuracao1250ComboBoxEdit.Enabled = false;
            }


            // DCTFWeb follows the same 202110 threshold and BLL decision as in annual mode.
            if (anoMes < 202110)
            {
                this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("-");
                this.IndicativoTransmitirDCTFWebComboBoxEdit.Enabled = false;
            }
            else
            {
                if (this.TabelaEmpregadorBLL.EmpregadorSolicitaTransmissaoImediataDCTFWeb(IdEmpregador, this.IdEstabelecimentoMatriz, this.IndicativoApuracao))
                {
                    this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("S");
                }
                else
                {
                    this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Items.Add("-");
                }
            }

            // Selection happens only after all items are added, so every combo shows its first
            // item when the form appears.
            this.IndicativoRemuneracaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoPagamentoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoComercializacaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoServicosAvulsoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoDesoneracaoComboBoxEdit.SelectedIndex = 0;
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.SelectedIndex = 0;
            this.IndicativoTransmitirDCTFWebComboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Transmitirs the simple button_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TransmitirSimpleButton_Click(object sender, EventArgs e)
        {
            // AllowHtmlText is a static XtraMessageBox setting, so it stays on for every later
            // XtraMessageBox shown in the process. It is needed here because the confirmation text
            // uses <b> tags.
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;

            string mensagemConfirmacaoFechamento;

            // Annual confirmation cites Exercicio, while monthly cites Competencia formatted
            // through Mascara with TipoMascara.Competencia. Both remind the user that every
            // establishment must already have sent its events.
            if (IndicativoApuracao == IndicativoApuracao.Anual)
            {
                mensagemConfirmacaoFechamento = $"<b>Lembrete:</b> Para transmitir o evento de fechamento do 13º salário do empregador, é necessário que <b>todos</b> seus estabelecimentos tenham enviado \r\nseus eventos de 13º com sucesso, <b>inclusive</b> os que estão em outra base de dados.\r\n\r\nConfirma a transmissão do evento de fechamento anual referente ao 13º salário do exercício <b>{Parametro.Exercicio}</b> mediante a condição acima?";
            }
            else
            {
                mensagemConfirmacaoFechamento = $"<b>Lembrete:</b> Para transmitir o evento de fechamento do empregador, é necessário que <b>todos</b> seus estabelecimentos tenham enviado \r\nseus eventos periódicos com sucesso, <b>inclusive</b> os que estão em outra base de dados.\r\n\r\nConfirma a transmissão do evento de fechamento mensal referente a competência <b>{Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia)}</b> mediante a condição acima?";
            }

            var resultado = DevExpress.XtraEditors.XtraMessageBox.Show(mensagemConfirmacaoFechamento, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes, including closing the box, returns with Fechamento left
            // as it was and the form still open.
            if (resultado != DialogResult.Yes) return;

            // Fechamento is built before Close, so the caller finds it set once the dialog has
            // ended through this path.
            this.GerarFechamento();
            this.Close();
        }

        /// <summary>
        /// Gerars the fechamento.
        /// </summary>
        private void GerarFechamento()
        {
            // The combo texts are taken as they are, "S" or "N", because the text editor is
            // disabled and only the added items can appear.
            string indicativoRemuneracao = this.IndicativoRemuneracaoComboBoxEdit.Text;
            string indicativoPagamento = this.IndicativoPagamentoComboBoxEdit.Text;
            string indicativoComercializacao = this.IndicativoComercializacaoComboBoxEdit.Text;
            string indicativoServicosAvulso = this.IndicativoServicosAvulsoComboBoxEdit.Text;
            string indicativoDesoneracao = this.IndicativoDesoneracaoComboBoxEdit.Text;

            // Only an explicit "S" is kept; "-" or any other text becomes an empty string, so a
            // disabled or unanswered exclusion sends no value.
            string indicativoExclusaoApuracao1250 = this.IndicativoExclusaoApuracao1250ComboBoxEdit.Text == "S" ? "S" : string.Empty;

            // IndicativoApuracao is passed as its underlying sbyte, and Competencia is read again
            // from Parametro rather than from the form. The DCTFWeb combo's value is not part of
            // the arguments.
            this.Fechamento = new Fechamento(IdEmpregador, (sbyte)IndicativoApuracao, Parametro.Competencia, indicativoRemuneracao, indicativoPagamento, indicativoComercializacao, indicativoServicosAvulso, indicativoDesoneracao, indicativoExclusaoApuracao1250);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base Form disposal releases the child controls, including the layout control and
            // the editors it holds.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoFechamentoXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.ManutencaoFechamentoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.IdEmpregadorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialMatrizTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoApuracaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PeriodoApuracaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TransmitirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.TextoRemuneracaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoRemuneracaoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextoComercializacaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TextoServicosAvulsoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoPagamentoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IndicativoComercializacaoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IndicativoServicosAvulsoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextoDesoneracaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoDesoneracaoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextoTransmitirDCTFWebTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoTransmitirDCTFWebComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextoExclusaoApuracao1250TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IndicativoExclusaoApuracao1250ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ManutencaoFechamentoRootLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ManutencaoFechamentoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IdEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialMatrizLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ApuracaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IndicativoApuracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PeriodoApuracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.InformacoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RemuneracaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoRemuneracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoRemuneracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ComercializacaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoComercializacaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoComercializacaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ServicosAvulsoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoServicosAvulsoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoServicosAvulsoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DesoneracaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoDesoneracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoDesoneracaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TransmitirDCTFWebLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoTransmitirDCTFWebLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoTransmitirDCTFWebLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ExclusaoApuracao1250LayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextoExclusaoApuracao1250LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndicativoExclusaoApuracao1250LayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TransmitirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoLayoutControl)).BeginInit();
            this.ManutencaoFechamentoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoApuracaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoRemuneracaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoRemuneracaoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoComercializacaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoServicosAvulsoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoComercializacaoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoServicosAvulsoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoDesoneracaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoDesoneracaoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTransmitirDCTFWebTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoExclusaoApuracao1250TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoRootLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApuracaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoApuracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InformacoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemuneracaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoRemuneracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoRemuneracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComercializacaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoComercializacaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoComercializacaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServicosAvulsoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoServicosAvulsoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoServicosAvulsoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesoneracaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoDesoneracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoDesoneracaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirDCTFWebLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTransmitirDCTFWebLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoTransmitirDCTFWebLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExclusaoApuracao1250LayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoExclusaoApuracao1250LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoExclusaoApuracao1250LayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // ManutencaoFechamentoLayoutControl
            // 
            this.ManutencaoFechamentoLayoutControl.AllowCustomization = false;
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IdEmpregadorTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.RazaoSocialMatrizTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoApuracaoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.PeriodoApuracaoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TransmitirSimpleButton);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoRemuneracaoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoRemuneracaoComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoComercializacaoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoServicosAvulsoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoComercializacaoComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoServicosAvulsoComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoDesoneracaoTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoDesoneracaoComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoTransmitirDCTFWebTextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoTransmitirDCTFWebComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.TextoExclusaoApuracao1250TextEdit);
            this.ManutencaoFechamentoLayoutControl.Controls.Add(this.IndicativoExclusaoApuracao1250ComboBoxEdit);
            this.ManutencaoFechamentoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManutencaoFechamentoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ManutencaoFechamentoLayoutControl.Name = "ManutencaoFechamentoLayoutControl";
            this.ManutencaoFechamentoLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 328, 450, 400);
            this.ManutencaoFechamentoLayoutControl.Root = this.ManutencaoFechamentoRootLayoutControlGroup;
            this.ManutencaoFechamentoLayoutControl.Size = new System.Drawing.Size(771, 536);
            this.ManutencaoFechamentoLayoutControl.TabIndex = 0;
            this.ManutencaoFechamentoLayoutControl.Text = "ManutencaoFechamentoLayoutControl";
            // 
            // IdEmpregadorTextEdit
            // 
            this.IdEmpregadorTextEdit.Location = new System.Drawing.Point(26, 66);
            this.IdEmpregadorTextEdit.Name = "IdEmpregadorTextEdit";
            this.IdEmpregadorTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IdEmpregadorTextEdit.Properties.ReadOnly = true;
            this.IdEmpregadorTextEdit.Size = new System.Drawing.Size(121, 22);
            this.IdEmpregadorTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IdEmpregadorTextEdit.TabIndex = 0;
            this.IdEmpregadorTextEdit.TabStop = false;
            // 
            // RazaoSocialMatrizTextEdit
            // 
            this.RazaoSocialMatrizTextEdit.Location = new System.Drawing.Point(151, 66);
            this.RazaoSocialMatrizTextEdit.Name = "RazaoSocialMatrizTextEdit";
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialMatrizTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialMatrizTextEdit.Size = new System.Drawing.Size(430, 22);
            this.RazaoSocialMatrizTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.RazaoSocialMatrizTextEdit.TabIndex = 1;
            this.RazaoSocialMatrizTextEdit.TabStop = false;
            // 
            // IndicativoApuracaoTextEdit
            // 
            this.IndicativoApuracaoTextEdit.Location = new System.Drawing.Point(609, 66);
            this.IndicativoApuracaoTextEdit.Name = "IndicativoApuracaoTextEdit";
            this.IndicativoApuracaoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoApuracaoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoApuracaoTextEdit.Properties.ReadOnly = true;
            this.IndicativoApuracaoTextEdit.Size = new System.Drawing.Size(66, 22);
            this.IndicativoApuracaoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoApuracaoTextEdit.TabIndex = 2;
            this.IndicativoApuracaoTextEdit.TabStop = false;
            // 
            // PeriodoApuracaoTextEdit
            // 
            this.PeriodoApuracaoTextEdit.Location = new System.Drawing.Point(679, 66);
            this.PeriodoApuracaoTextEdit.Name = "PeriodoApuracaoTextEdit";
            this.PeriodoApuracaoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PeriodoApuracaoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.PeriodoApuracaoTextEdit.Properties.ReadOnly = true;
            this.PeriodoApuracaoTextEdit.Size = new System.Drawing.Size(66, 22);
            this.PeriodoApuracaoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.PeriodoApuracaoTextEdit.TabIndex = 3;
            this.PeriodoApuracaoTextEdit.TabStop = false;
            // 
            // TransmitirSimpleButton
            // 
            this.TransmitirSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TransmitirSimpleButton.Appearance.Options.UseFont = true;
            this.TransmitirSimpleButton.Appearance.Options.UseTextOptions = true;
            this.TransmitirSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TransmitirSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TransmitirSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TransmitirSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.TransmitirSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.TransmitirSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TransmitirSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TransmitirSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TransmitirSimpleButton.ImageOptions.Image")));
            this.TransmitirSimpleButton.Location = new System.Drawing.Point(619, 464);
            this.TransmitirSimpleButton.Name = "TransmitirSimpleButton";
            this.TransmitirSimpleButton.Size = new System.Drawing.Size(126, 44);
            this.TransmitirSimpleButton.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.TransmitirSimpleButton.TabIndex = 18;
            this.TransmitirSimpleButton.Text = "Transmitir";
            this.TransmitirSimpleButton.Click += new System.EventHandler(this.TransmitirSimpleButton_Click);
            // 
            // TextoRemuneracaoTextEdit
            // 
            this.TextoRemuneracaoTextEdit.EditValue = "Possui informações de remuneração de trabalhadores no período de apuração? S-1200," +
    " S-2299 ou S-2399";
            this.TextoRemuneracaoTextEdit.Location = new System.Drawing.Point(38, 152);
            this.TextoRemuneracaoTextEdit.Name = "TextoRemuneracaoTextEdit";
            this.TextoRemuneracaoTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoRemuneracaoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoRemuneracaoTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoRemuneracaoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoRemuneracaoTextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoRemuneracaoTextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoRemuneracaoTextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoRemuneracaoTextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoRemuneracaoTextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoRemuneracaoTextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoRemuneracaoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoRemuneracaoTextEdit.Properties.ReadOnly = true;
            this.TextoRemuneracaoTextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoRemuneracaoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem1.Text = "S-1200, S2299 ou S-2399";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.TextoRemuneracaoTextEdit.SuperTip = superToolTip1;
            this.TextoRemuneracaoTextEdit.TabIndex = 4;
            // 
            // IndicativoRemuneracaoComboBoxEdit
            // 
            this.IndicativoRemuneracaoComboBoxEdit.Location = new System.Drawing.Point(693, 152);
            this.IndicativoRemuneracaoComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoRemuneracaoComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoRemuneracaoComboBoxEdit.Name = "IndicativoRemuneracaoComboBoxEdit";
            this.IndicativoRemuneracaoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoRemuneracaoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoRemuneracaoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoRemuneracaoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoRemuneracaoComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoRemuneracaoComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoRemuneracaoComboBoxEdit.TabIndex = 5;
            // 
            // TextoComercializacaoTextEdit
            // 
            this.TextoComercializacaoTextEdit.EditValue = "Possui informações de comercialização de produção? S-1260";
            this.TextoComercializacaoTextEdit.Location = new System.Drawing.Point(38, 202);
            this.TextoComercializacaoTextEdit.Name = "TextoComercializacaoTextEdit";
            this.TextoComercializacaoTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoComercializacaoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoComercializacaoTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextoComercializacaoTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoComercializacaoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoComercializacaoTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TextoComercializacaoTextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoComercializacaoTextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoComercializacaoTextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoComercializacaoTextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoComercializacaoTextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoComercializacaoTextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoComercializacaoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoComercializacaoTextEdit.Properties.ReadOnly = true;
            this.TextoComercializacaoTextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoComercializacaoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem2.Text = "S-1260";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Possui informações de comercialização de produção?\r\nS - Sim;\r\nN - Não.\r\nValidaçã" +
    "o: Se for igual a [S], deve existir o evento S-1260 no período de apuração. Cas" +
    "o contrário, não deve existir o evento.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.TextoComercializacaoTextEdit.SuperTip = superToolTip2;
            this.TextoComercializacaoTextEdit.TabIndex = 10;
            // 
            // TextoServicosAvulsoTextEdit
            // 
            this.TextoServicosAvulsoTextEdit.EditValue = "Contratou, por intermédio de sindicato, serviços de trabalhadores avulsos não port" +
    "uários? S-1270";
            this.TextoServicosAvulsoTextEdit.Location = new System.Drawing.Point(38, 252);
            this.TextoServicosAvulsoTextEdit.Name = "TextoServicosAvulsoTextEdit";
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoServicosAvulsoTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoServicosAvulsoTextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoServicosAvulsoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoServicosAvulsoTextEdit.Properties.ReadOnly = true;
            this.TextoServicosAvulsoTextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoServicosAvulsoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem3.Text = "S-1270";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.TextoServicosAvulsoTextEdit.SuperTip = superToolTip3;
            this.TextoServicosAvulsoTextEdit.TabIndex = 12;
            // 
            // IndicativoComercializacaoComboBoxEdit
            // 
            this.IndicativoComercializacaoComboBoxEdit.Location = new System.Drawing.Point(693, 202);
            this.IndicativoComercializacaoComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoComercializacaoComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoComercializacaoComboBoxEdit.Name = "IndicativoComercializacaoComboBoxEdit";
            this.IndicativoComercializacaoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoComercializacaoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoComercializacaoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoComercializacaoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoComercializacaoComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoComercializacaoComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoComercializacaoComboBoxEdit.TabIndex = 11;
            // 
            // IndicativoServicosAvulsoComboBoxEdit
            // 
            this.IndicativoServicosAvulsoComboBoxEdit.Location = new System.Drawing.Point(693, 252);
            this.IndicativoServicosAvulsoComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoServicosAvulsoComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoServicosAvulsoComboBoxEdit.Name = "IndicativoServicosAvulsoComboBoxEdit";
            this.IndicativoServicosAvulsoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoServicosAvulsoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoServicosAvulsoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoServicosAvulsoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoServicosAvulsoComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoServicosAvulsoComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoServicosAvulsoComboBoxEdit.TabIndex = 13;
            // 
            // TextoDesoneracaoTextEdit
            // 
            this.TextoDesoneracaoTextEdit.EditValue = "Possui informações de desoneração, ou simples com CP sobre a folha substituída e" +
    " não substituída? S-1280";
            this.TextoDesoneracaoTextEdit.Location = new System.Drawing.Point(38, 302);
            this.TextoDesoneracaoTextEdit.Name = "TextoDesoneracaoTextEdit";
            this.TextoDesoneracaoTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoDesoneracaoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoDesoneracaoTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextoDesoneracaoTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoDesoneracaoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoDesoneracaoTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TextoDesoneracaoTextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoDesoneracaoTextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoDesoneracaoTextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoDesoneracaoTextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoDesoneracaoTextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoDesoneracaoTextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoDesoneracaoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoDesoneracaoTextEdit.Properties.ReadOnly = true;
            this.TextoDesoneracaoTextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoDesoneracaoTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem4.Text = "S-1280";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.TextoDesoneracaoTextEdit.SuperTip = superToolTip4;
            this.TextoDesoneracaoTextEdit.TabIndex = 14;
            // 
            // IndicativoDesoneracaoComboBoxEdit
            // 
            this.IndicativoDesoneracaoComboBoxEdit.Location = new System.Drawing.Point(693, 302);
            this.IndicativoDesoneracaoComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoDesoneracaoComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoDesoneracaoComboBoxEdit.Name = "IndicativoDesoneracaoComboBoxEdit";
            this.IndicativoDesoneracaoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoDesoneracaoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoDesoneracaoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoDesoneracaoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoDesoneracaoComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoDesoneracaoComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoDesoneracaoComboBoxEdit.TabIndex = 15;
            // 
            // TextoTransmitirDCTFWebTextEdit
            // 
            this.TextoTransmitirDCTFWebTextEdit.EditValue = "Solicita a transmissão imediata da DCTF Web?";
            this.TextoTransmitirDCTFWebTextEdit.Location = new System.Drawing.Point(38, 402);
            this.TextoTransmitirDCTFWebTextEdit.Name = "TextoTransmitirDCTFWebTextEdit";
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoTransmitirDCTFWebTextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoTransmitirDCTFWebTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoTransmitirDCTFWebTextEdit.Properties.ReadOnly = true;
            this.TextoTransmitirDCTFWebTextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoTransmitirDCTFWebTextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem5.Text = "DCTF Web";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.TextoTransmitirDCTFWebTextEdit.SuperTip = superToolTip5;
            this.TextoTransmitirDCTFWebTextEdit.TabIndex = 14;
            // 
            // IndicativoTransmitirDCTFWebComboBoxEdit
            // 
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Location = new System.Drawing.Point(693, 402);
            this.IndicativoTransmitirDCTFWebComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoTransmitirDCTFWebComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Name = "IndicativoTransmitirDCTFWebComboBoxEdit";
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoTransmitirDCTFWebComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoTransmitirDCTFWebComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoTransmitirDCTFWebComboBoxEdit.TabIndex = 15;
            // 
            // TextoExclusaoApuracao1250TextEdit
            // 
            this.TextoExclusaoApuracao1250TextEdit.EditValue = "Exclui a apuração das aquisições de produção rural (S-1250) do período de apuraçã" +
    "o?";
            this.TextoExclusaoApuracao1250TextEdit.Location = new System.Drawing.Point(38, 352);
            this.TextoExclusaoApuracao1250TextEdit.Name = "TextoExclusaoApuracao1250TextEdit";
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.Options.UseFont = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TextoExclusaoApuracao1250TextEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TextoExclusaoApuracao1250TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextoExclusaoApuracao1250TextEdit.Properties.ReadOnly = true;
            this.TextoExclusaoApuracao1250TextEdit.Size = new System.Drawing.Size(651, 20);
            this.TextoExclusaoApuracao1250TextEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            toolTipTitleItem6.Text = "S-1250";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.TextoExclusaoApuracao1250TextEdit.SuperTip = superToolTip6;
            this.TextoExclusaoApuracao1250TextEdit.TabIndex = 14;
            // 
            // IndicativoExclusaoApuracao1250ComboBoxEdit
            // 
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Location = new System.Drawing.Point(693, 352);
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.MaximumSize = new System.Drawing.Size(40, 22);
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.MinimumSize = new System.Drawing.Size(40, 22);
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Name = "IndicativoExclusaoApuracao1250ComboBoxEdit";
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.Size = new System.Drawing.Size(40, 22);
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.StyleController = this.ManutencaoFechamentoLayoutControl;
            this.IndicativoExclusaoApuracao1250ComboBoxEdit.TabIndex = 15;
            // 
            // ManutencaoFechamentoRootLayoutControlGroup
            // 
            this.ManutencaoFechamentoRootLayoutControlGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
            this.ManutencaoFechamentoRootLayoutControlGroup.GroupBordersVisible = false;
            this.ManutencaoFechamentoRootLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ManutencaoFechamentoLayoutControlGroup});
            this.ManutencaoFechamentoRootLayoutControlGroup.Name = "Root";
            this.ManutencaoFechamentoRootLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 0, 0);
            this.ManutencaoFechamentoRootLayoutControlGroup.Size = new System.Drawing.Size(771, 536);
            this.ManutencaoFechamentoRootLayoutControlGroup.TextVisible = false;
            // 
            // ManutencaoFechamentoLayoutControlGroup
            // 
            this.ManutencaoFechamentoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ManutencaoFechamentoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.ManutencaoFechamentoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.ManutencaoFechamentoLayoutControlGroup.GroupBordersVisible = false;
            this.ManutencaoFechamentoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorLayoutControlGroup,
            this.ApuracaoLayoutControlGroup,
            this.InformacoesLayoutControlGroup,
            this.BotoesLayoutControlGroup,
            this.EmptySpaceItem});
            this.ManutencaoFechamentoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ManutencaoFechamentoLayoutControlGroup.Name = "ManutencaoFechamentoLayoutControlGroup";
            this.ManutencaoFechamentoLayoutControlGroup.Size = new System.Drawing.Size(771, 536);
            this.ManutencaoFechamentoLayoutControlGroup.TextVisible = false;
            // 
            // EmpregadorLayoutControlGroup
            // 
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.EmpregadorLayoutControlGroup.CustomizationFormText = "Empregador";
            this.EmpregadorLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IdEmpregadorLayoutControlItem,
            this.RazaoSocialMatrizLayoutControlItem});
            this.EmpregadorLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorLayoutControlGroup.Name = "EmpregadorLayoutControlGroup";
            this.EmpregadorLayoutControlGroup.Size = new System.Drawing.Size(583, 93);
            this.EmpregadorLayoutControlGroup.Text = "Empregador";
            // 
            // IdEmpregadorLayoutControlItem
            // 
            this.IdEmpregadorLayoutControlItem.Control = this.IdEmpregadorTextEdit;
            this.IdEmpregadorLayoutControlItem.CustomizationFormText = "Empregador";
            this.IdEmpregadorLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IdEmpregadorLayoutControlItem.MaxSize = new System.Drawing.Size(125, 48);
            this.IdEmpregadorLayoutControlItem.MinSize = new System.Drawing.Size(125, 48);
            this.IdEmpregadorLayoutControlItem.Name = "IdEmpregadorLayoutControlItem";
            this.IdEmpregadorLayoutControlItem.Size = new System.Drawing.Size(125, 48);
            this.IdEmpregadorLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IdEmpregadorLayoutControlItem.Text = "Empregador";
            this.IdEmpregadorLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.IdEmpregadorLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // RazaoSocialMatrizLayoutControlItem
            // 
            this.RazaoSocialMatrizLayoutControlItem.Control = this.RazaoSocialMatrizTextEdit;
            this.RazaoSocialMatrizLayoutControlItem.CustomizationFormText = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.Location = new System.Drawing.Point(125, 0);
            this.RazaoSocialMatrizLayoutControlItem.Name = "RazaoSocialMatrizLayoutControlItem";
            this.RazaoSocialMatrizLayoutControlItem.Size = new System.Drawing.Size(434, 48);
            this.RazaoSocialMatrizLayoutControlItem.Text = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialMatrizLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // ApuracaoLayoutControlGroup
            // 
            this.ApuracaoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ApuracaoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.ApuracaoLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ApuracaoLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.ApuracaoLayoutControlGroup.CustomizationFormText = "Apuração";
            this.ApuracaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IndicativoApuracaoLayoutControlItem,
            this.PeriodoApuracaoLayoutControlItem});
            this.ApuracaoLayoutControlGroup.Location = new System.Drawing.Point(583, 0);
            this.ApuracaoLayoutControlGroup.Name = "ApuracaoLayoutControlGroup";
            this.ApuracaoLayoutControlGroup.Size = new System.Drawing.Size(164, 93);
            this.ApuracaoLayoutControlGroup.Text = "Apuração";
            // 
            // IndicativoApuracaoLayoutControlItem
            // 
            this.IndicativoApuracaoLayoutControlItem.Control = this.IndicativoApuracaoTextEdit;
            this.IndicativoApuracaoLayoutControlItem.CustomizationFormText = "Apuração";
            this.IndicativoApuracaoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IndicativoApuracaoLayoutControlItem.MaxSize = new System.Drawing.Size(70, 48);
            this.IndicativoApuracaoLayoutControlItem.MinSize = new System.Drawing.Size(70, 48);
            this.IndicativoApuracaoLayoutControlItem.Name = "IndicativoApuracaoLayoutControlItem";
            this.IndicativoApuracaoLayoutControlItem.Size = new System.Drawing.Size(70, 48);
            this.IndicativoApuracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoApuracaoLayoutControlItem.Text = "Apuração";
            this.IndicativoApuracaoLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.IndicativoApuracaoLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // PeriodoApuracaoLayoutControlItem
            // 
            this.PeriodoApuracaoLayoutControlItem.Control = this.PeriodoApuracaoTextEdit;
            this.PeriodoApuracaoLayoutControlItem.CustomizationFormText = "Período";
            this.PeriodoApuracaoLayoutControlItem.Location = new System.Drawing.Point(70, 0);
            this.PeriodoApuracaoLayoutControlItem.MaxSize = new System.Drawing.Size(70, 48);
            this.PeriodoApuracaoLayoutControlItem.MinSize = new System.Drawing.Size(70, 48);
            this.PeriodoApuracaoLayoutControlItem.Name = "PeriodoApuracaoLayoutControlItem";
            this.PeriodoApuracaoLayoutControlItem.Size = new System.Drawing.Size(70, 48);
            this.PeriodoApuracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.PeriodoApuracaoLayoutControlItem.Text = "Período";
            this.PeriodoApuracaoLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.PeriodoApuracaoLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // InformacoesLayoutControlGroup
            // 
            this.InformacoesLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InformacoesLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.InformacoesLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.InformacoesLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.InformacoesLayoutControlGroup.CustomizationFormText = "Informações do Fechamento";
            this.InformacoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RemuneracaoLayoutControlGroup,
            this.ComercializacaoLayoutControlGroup,
            this.ServicosAvulsoLayoutControlGroup,
            this.DesoneracaoLayoutControlGroup,
            this.TransmitirDCTFWebLayoutControlGroup,
            this.ExclusaoApuracao1250LayoutControlGroup});
            this.InformacoesLayoutControlGroup.Location = new System.Drawing.Point(0, 93);
            this.InformacoesLayoutControlGroup.Name = "InformacoesLayoutControlGroup";
            this.InformacoesLayoutControlGroup.Size = new System.Drawing.Size(747, 345);
            this.InformacoesLayoutControlGroup.Text = "Informações do Fechamento";
            // 
            // RemuneracaoLayoutControlGroup
            // 
            this.RemuneracaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoRemuneracaoLayoutControlItem,
            this.IndicativoRemuneracaoLayoutControlItem});
            this.RemuneracaoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.RemuneracaoLayoutControlGroup.Name = "RemuneracaoLayoutControlGroup";
            this.RemuneracaoLayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.RemuneracaoLayoutControlGroup.TextVisible = false;
            // 
            // TextoRemuneracaoLayoutControlItem
            // 
            this.TextoRemuneracaoLayoutControlItem.Control = this.TextoRemuneracaoTextEdit;
            this.TextoRemuneracaoLayoutControlItem.CustomizationFormText = "Remuneração";
            this.TextoRemuneracaoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoRemuneracaoLayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoRemuneracaoLayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoRemuneracaoLayoutControlItem.Name = "TextoRemuneracaoLayoutControlItem";
            this.TextoRemuneracaoLayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoRemuneracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoRemuneracaoLayoutControlItem.Text = "Remuneração";
            this.TextoRemuneracaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoRemuneracaoLayoutControlItem.TextVisible = false;
            // 
            // IndicativoRemuneracaoLayoutControlItem
            // 
            this.IndicativoRemuneracaoLayoutControlItem.Control = this.IndicativoRemuneracaoComboBoxEdit;
            this.IndicativoRemuneracaoLayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoRemuneracaoLayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoRemuneracaoLayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoRemuneracaoLayoutControlItem.Name = "IndicativoRemuneracaoLayoutControlItem";
            this.IndicativoRemuneracaoLayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoRemuneracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoRemuneracaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoRemuneracaoLayoutControlItem.TextVisible = false;
            // 
            // ComercializacaoLayoutControlGroup
            // 
            this.ComercializacaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoComercializacaoLayoutControlItem,
            this.IndicativoComercializacaoLayoutControlItem});
            this.ComercializacaoLayoutControlGroup.Location = new System.Drawing.Point(0, 50);
            this.ComercializacaoLayoutControlGroup.Name = "ComercializacaoLayoutControlGroup";
            this.ComercializacaoLayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.ComercializacaoLayoutControlGroup.TextVisible = false;
            // 
            // TextoComercializacaoLayoutControlItem
            // 
            this.TextoComercializacaoLayoutControlItem.Control = this.TextoComercializacaoTextEdit;
            this.TextoComercializacaoLayoutControlItem.CustomizationFormText = "Comercialização";
            this.TextoComercializacaoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoComercializacaoLayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoComercializacaoLayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoComercializacaoLayoutControlItem.Name = "TextoComercializacaoLayoutControlItem";
            this.TextoComercializacaoLayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoComercializacaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoComercializacaoLayoutControlItem.Text = "Comercialização";
            this.TextoComercializacaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoComercializacaoLayoutControlItem.TextVisible = false;
            // 
            // IndicativoComercializacaoLayoutControlItem
            // 
            this.IndicativoComercializacaoLayoutControlItem.Control = this.IndicativoComercializacaoComboBoxEdit;
            this.IndicativoComercializacaoLayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoComercializacaoLayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoComercializacaoLayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoComercializacaoLayoutControlItem.Name = "IndicativoComercializacaoLayoutControlItem";
            this.IndicativoComercializacaoLayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoComercializacaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoComercializacaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoComercializacaoLayoutControlItem.TextVisible = false;
            // 
            // ServicosAvulsoLayoutControlGroup
            // 
            this.ServicosAvulsoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoServicosAvulsoLayoutControlItem,
            this.IndicativoServicosAvulsoLayoutControlItem});
            this.ServicosAvulsoLayoutControlGroup.Location = new System.Drawing.Point(0, 100);
            this.ServicosAvulsoLayoutControlGroup.Name = "ServicosAvulsoLayoutControlGroup";
            this.ServicosAvulsoLayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.ServicosAvulsoLayoutControlGroup.TextVisible = false;
            // 
            // TextoServicosAvulsoLayoutControlItem
            // 
            this.TextoServicosAvulsoLayoutControlItem.Control = this.TextoServicosAvulsoTextEdit;
            this.TextoServicosAvulsoLayoutControlItem.CustomizationFormText = "Serviços Avulsos";
            this.TextoServicosAvulsoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoServicosAvulsoLayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoServicosAvulsoLayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoServicosAvulsoLayoutControlItem.Name = "TextoServicosAvulsoLayoutControlItem";
            this.TextoServicosAvulsoLayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoServicosAvulsoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoServicosAvulsoLayoutControlItem.Text = "Serviços Avulsos";
            this.TextoServicosAvulsoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoServicosAvulsoLayoutControlItem.TextVisible = false;
            // 
            // IndicativoServicosAvulsoLayoutControlItem
            // 
            this.IndicativoServicosAvulsoLayoutControlItem.Control = this.IndicativoServicosAvulsoComboBoxEdit;
            this.IndicativoServicosAvulsoLayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoServicosAvulsoLayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoServicosAvulsoLayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoServicosAvulsoLayoutControlItem.Name = "IndicativoServicosAvulsoLayoutControlItem";
            this.IndicativoServicosAvulsoLayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoServicosAvulsoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoServicosAvulsoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoServicosAvulsoLayoutControlItem.TextVisible = false;
            // 
            // DesoneracaoLayoutControlGroup
            // 
            this.DesoneracaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoDesoneracaoLayoutControlItem,
            this.IndicativoDesoneracaoLayoutControlItem});
            this.DesoneracaoLayoutControlGroup.Location = new System.Drawing.Point(0, 150);
            this.DesoneracaoLayoutControlGroup.Name = "DesoneracaoLayoutControlGroup";
            this.DesoneracaoLayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.DesoneracaoLayoutControlGroup.TextVisible = false;
            // 
            // TextoDesoneracaoLayoutControlItem
            // 
            this.TextoDesoneracaoLayoutControlItem.Control = this.TextoDesoneracaoTextEdit;
            this.TextoDesoneracaoLayoutControlItem.CustomizationFormText = "Desoneração";
            this.TextoDesoneracaoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoDesoneracaoLayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoDesoneracaoLayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoDesoneracaoLayoutControlItem.Name = "TextoDesoneracaoLayoutControlItem";
            this.TextoDesoneracaoLayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoDesoneracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoDesoneracaoLayoutControlItem.Text = "Desoneração";
            this.TextoDesoneracaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoDesoneracaoLayoutControlItem.TextVisible = false;
            // 
            // IndicativoDesoneracaoLayoutControlItem
            // 
            this.IndicativoDesoneracaoLayoutControlItem.Control = this.IndicativoDesoneracaoComboBoxEdit;
            this.IndicativoDesoneracaoLayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoDesoneracaoLayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoDesoneracaoLayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoDesoneracaoLayoutControlItem.Name = "IndicativoDesoneracaoLayoutControlItem";
            this.IndicativoDesoneracaoLayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoDesoneracaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoDesoneracaoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoDesoneracaoLayoutControlItem.TextVisible = false;
            // 
            // TransmitirDCTFWebLayoutControlGroup
            // 
            this.TransmitirDCTFWebLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoTransmitirDCTFWebLayoutControlItem,
            this.IndicativoTransmitirDCTFWebLayoutControlItem});
            this.TransmitirDCTFWebLayoutControlGroup.Location = new System.Drawing.Point(0, 250);
            this.TransmitirDCTFWebLayoutControlGroup.Name = "TransmitirDCTFWebLayoutControlGroup";
            this.TransmitirDCTFWebLayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.TransmitirDCTFWebLayoutControlGroup.TextVisible = false;
            // 
            // TextoTransmitirDCTFWebLayoutControlItem
            // 
            this.TextoTransmitirDCTFWebLayoutControlItem.Control = this.TextoTransmitirDCTFWebTextEdit;
            this.TextoTransmitirDCTFWebLayoutControlItem.CustomizationFormText = "Transmitir DCTF Web";
            this.TextoTransmitirDCTFWebLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoTransmitirDCTFWebLayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoTransmitirDCTFWebLayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoTransmitirDCTFWebLayoutControlItem.Name = "TextoTransmitirDCTFWebLayoutControlItem";
            this.TextoTransmitirDCTFWebLayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoTransmitirDCTFWebLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoTransmitirDCTFWebLayoutControlItem.Text = "RemuneracaoLayoutControlItem";
            this.TextoTransmitirDCTFWebLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoTransmitirDCTFWebLayoutControlItem.TextVisible = false;
            // 
            // IndicativoTransmitirDCTFWebLayoutControlItem
            // 
            this.IndicativoTransmitirDCTFWebLayoutControlItem.Control = this.IndicativoTransmitirDCTFWebComboBoxEdit;
            this.IndicativoTransmitirDCTFWebLayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoTransmitirDCTFWebLayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoTransmitirDCTFWebLayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoTransmitirDCTFWebLayoutControlItem.Name = "IndicativoTransmitirDCTFWebLayoutControlItem";
            this.IndicativoTransmitirDCTFWebLayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoTransmitirDCTFWebLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoTransmitirDCTFWebLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoTransmitirDCTFWebLayoutControlItem.TextVisible = false;
            // 
            // ExclusaoApuracao1250LayoutControlGroup
            // 
            this.ExclusaoApuracao1250LayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextoExclusaoApuracao1250LayoutControlItem,
            this.IndicativoExclusaoApuracao1250LayoutControlItem});
            this.ExclusaoApuracao1250LayoutControlGroup.Location = new System.Drawing.Point(0, 200);
            this.ExclusaoApuracao1250LayoutControlGroup.Name = "ExclusaoApuracao1250LayoutControlGroup";
            this.ExclusaoApuracao1250LayoutControlGroup.Size = new System.Drawing.Size(723, 50);
            this.ExclusaoApuracao1250LayoutControlGroup.TextVisible = false;
            // 
            // TextoExclusaoApuracao1250LayoutControlItem
            // 
            this.TextoExclusaoApuracao1250LayoutControlItem.Control = this.TextoExclusaoApuracao1250TextEdit;
            this.TextoExclusaoApuracao1250LayoutControlItem.CustomizationFormText = "Exclusão Apuração S-1250";
            this.TextoExclusaoApuracao1250LayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextoExclusaoApuracao1250LayoutControlItem.MaxSize = new System.Drawing.Size(655, 26);
            this.TextoExclusaoApuracao1250LayoutControlItem.MinSize = new System.Drawing.Size(655, 26);
            this.TextoExclusaoApuracao1250LayoutControlItem.Name = "TextoExclusaoApuracao1250LayoutControlItem";
            this.TextoExclusaoApuracao1250LayoutControlItem.Size = new System.Drawing.Size(655, 26);
            this.TextoExclusaoApuracao1250LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TextoExclusaoApuracao1250LayoutControlItem.Text = "Exclusão Apuração S-1250";
            this.TextoExclusaoApuracao1250LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TextoExclusaoApuracao1250LayoutControlItem.TextVisible = false;
            // 
            // IndicativoExclusaoApuracao1250LayoutControlItem
            // 
            this.IndicativoExclusaoApuracao1250LayoutControlItem.Control = this.IndicativoExclusaoApuracao1250ComboBoxEdit;
            this.IndicativoExclusaoApuracao1250LayoutControlItem.Location = new System.Drawing.Point(655, 0);
            this.IndicativoExclusaoApuracao1250LayoutControlItem.MaxSize = new System.Drawing.Size(44, 26);
            this.IndicativoExclusaoApuracao1250LayoutControlItem.MinSize = new System.Drawing.Size(44, 26);
            this.IndicativoExclusaoApuracao1250LayoutControlItem.Name = "IndicativoExclusaoApuracao1250LayoutControlItem";
            this.IndicativoExclusaoApuracao1250LayoutControlItem.Size = new System.Drawing.Size(44, 26);
            this.IndicativoExclusaoApuracao1250LayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IndicativoExclusaoApuracao1250LayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IndicativoExclusaoApuracao1250LayoutControlItem.TextVisible = false;
            // 
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.CustomizationFormText = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TransmitirLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(593, 438);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(154, 74);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // TransmitirLayoutControlItem
            // 
            this.TransmitirLayoutControlItem.Control = this.TransmitirSimpleButton;
            this.TransmitirLayoutControlItem.CustomizationFormText = "TransmitirLayoutControlItem";
            this.TransmitirLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TransmitirLayoutControlItem.MaxSize = new System.Drawing.Size(130, 48);
            this.TransmitirLayoutControlItem.MinSize = new System.Drawing.Size(130, 48);
            this.TransmitirLayoutControlItem.Name = "TransmitirLayoutControlItem";
            this.TransmitirLayoutControlItem.Size = new System.Drawing.Size(130, 50);
            this.TransmitirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TransmitirLayoutControlItem.Text = "TransmitirLayoutControlItem";
            this.TransmitirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.TransmitirLayoutControlItem.TextVisible = false;
            // 
            // EmptySpaceItem
            // 
            this.EmptySpaceItem.AllowHotTrack = false;
            this.EmptySpaceItem.Location = new System.Drawing.Point(0, 438);
            this.EmptySpaceItem.Name = "EmptySpaceItem";
            this.EmptySpaceItem.Size = new System.Drawing.Size(593, 74);
            this.EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ManutencaoFechamentoXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 536);
            this.Controls.Add(this.ManutencaoFechamentoLayoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 575);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(779, 575);
            this.Name = "ManutencaoFechamentoXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manutenção do Evento de Fechamento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ManutencaoFechamentoXtraForm_HelpButtonClicked);
            this.Load += new System.EventHandler(this.ManutencaoFechamentoXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoLayoutControl)).EndInit();
            this.ManutencaoFechamentoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoApuracaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoRemuneracaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoRemuneracaoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoComercializacaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoServicosAvulsoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoComercializacaoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoServicosAvulsoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoDesoneracaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoDesoneracaoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTransmitirDCTFWebTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoTransmitirDCTFWebComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoExclusaoApuracao1250TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoExclusaoApuracao1250ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoRootLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoFechamentoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApuracaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoApuracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoApuracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InformacoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemuneracaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoRemuneracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoRemuneracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComercializacaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoComercializacaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoComercializacaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServicosAvulsoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoServicosAvulsoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoServicosAvulsoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesoneracaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoDesoneracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoDesoneracaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirDCTFWebLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTransmitirDCTFWebLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoTransmitirDCTFWebLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExclusaoApuracao1250LayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextoExclusaoApuracao1250LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicativoExclusaoApuracao1250LayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmitirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
