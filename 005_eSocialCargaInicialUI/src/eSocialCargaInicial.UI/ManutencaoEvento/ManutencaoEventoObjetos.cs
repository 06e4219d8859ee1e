/*
 * Builds the input fields of a complement tab on an event-maintenance form, choosing which fields
 * appear from an event code and from whether the screen includes or forces an event.
 * PrepararAbaComplemento stores the form, mode, tab group, employer id and event code in static
 * properties, then one of two builders evaluates a long table of CriarItem calls, each row gated
 * by a comparison against the event code. CriarItem turns a matching row into a fixed-size
 * LayoutControlItem wrapping a text box or combo box, or adds an empty spacer straight to the tab,
 * and otherwise returns null. The builder then appends the non-null items to the tab in one batch.
 * Editors are prefilled or given option lists from model helpers and TabelaEmpregadorBLL, and
 * every combo box reports value changes back to the stored form.
 */
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using eSocial.BLL;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI.CustomizacaoControles;
using System.Collections.Generic;
using System.Drawing;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Holds no instance state: everything lives in static members, so each call to
    /// PrepararAbaComplemento overwrites the context left by the previous one, and the helper
    /// methods below read whatever values that most recent call stored.
    /// </summary>
    public static class ManutencaoEventoObjetos
    {
        /// <summary>
        /// Single business-layer object created when the class is first used and shared by every
        /// build. CriarTextEdit and CriarComboBox call it for the matrix company code, the company
        /// codes, the lotação codes, the list from BuscarCodigosEventosGD and the competence list
        /// that fill the editors.
        /// </summary>
        private static TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();
        /// <summary>
        /// Form that owns the tab. It is kept after the build because ComboBox_EditValueChanged
        /// calls back into it whenever a combo box value changes, and the handler reads this
        /// property when the event fires, not when the combo box was created.
        /// </summary>
        private static ManutencaoEventoXtraForm Tela { get; set; }
        /// <summary>
        /// Mode passed by the caller; it is read only in PrepararAbaComplemento, to pick between
        /// the include builder and the force builder.
        /// </summary>
        private static TipoManutencaoEvento TipoTela { get; set; }
        /// <summary>
        /// Layout group that receives every created item: spacers are added to it immediately by
        /// CriarEspacoBranco while a builder's table is being evaluated, and editor items are added
        /// in one batch when the builder finishes.
        /// </summary>
        private static LayoutControlGroup AbaComplemento { get; set; }
        /// <summary>
        /// Employer identifier forwarded to the BLL lookups for company codes, lotação codes and
        /// the matrix company, and formatted through Mascara.IdEmpregador into the IdEmpregador
        /// text boxes of the force layout.
        /// </summary>
        private static string IdEmpregador { get; set; }
        /// <summary>
        /// Event code such as "S1005" or "S2299" that gates each table row through case-sensitive
        /// string equality, so "s1005" would match nothing. It also changes the IndicativoApuracao
        /// options. A code that matches no row leaves the tab untouched.
        /// </summary>
        private static string TipoEvento { get; set; }

        /// <summary>
        /// Entry point. All five arguments must be stored before a builder runs, because CriarItem
        /// and its helpers take no context parameters and read these static properties instead.
        /// Items are appended to inAbaComplemento without clearing it first, so calling this twice
        /// on the same group adds a second set of items next to the first.
        /// </summary>
        public static void PrepararAbaComplemento(ManutencaoEventoXtraForm inTela, TipoManutencaoEvento inTipoTela, LayoutControlGroup inAbaComplemento, string inIdEmpregador, string inTipoEvento)
        {
            // Of these five values only Tela is read after this method returns, by
            // ComboBox_EditValueChanged; the mode, group, employer id and event code are consumed
            // while the builders run.
            Tela = inTela;
            TipoTela = inTipoTela;
            AbaComplemento = inAbaComplemento;
            IdEmpregador = inIdEmpregador;
            TipoEvento = inTipoEvento;

            // Every mode other than IncluirEvento takes the force layout; there is no separate
            // branch for any other enum value.
            if (TipoTela == TipoManutencaoEvento.IncluirEvento)
                CriarObjetosIncluirEvento();
            else
                CriarObjetosForcarEvento();
        }

        /// <summary>
        /// Builds the tab for the include mode. Each table row is one potential field: its inCreate
        /// flag decides whether CriarItem builds it, and the remaining arguments fix the item's
        /// name, caption, editor kind, item position and size, editor position and size, tab index
        /// and visibility. Several rows share a base name across events, such as Empresa or
        /// InicioValidade, but at most the rows of one event code are built in a call.
        /// </summary>
        private static void CriarObjetosIncluirEvento()
        {
            // Collects the CriarItem results, including nulls for rows whose event code did not
            // match and for spacer rows; the nulls are filtered out before the items reach the
            // tab.
            List<LayoutControlItem> layoutControlItems = new List<LayoutControlItem>();

            // All rows are evaluated eagerly and in order while this list is built, so spacers
            // reach AbaComplemento during this call, before any editor item. Example for "S1005":
            // the spacer row at (150,0) is added at once, then InicioValidade (tab 0) at (0,0),
            // Empresa (tab 1) at (0,45) and Obra captioned "Departamento" (tab 2) at (200,45) come
            // back as items; every other row returns null.
            layoutControlItems.AddRange(
                new List<LayoutControlItem>()
                {
                    CriarItem(inCreate: (TipoEvento == "S1005" || TipoEvento == "S1020" || TipoEvento == "S1070"),
                              inName: "InicioValidade",
                              inTextControl: string.Empty,
                              inTipoControl: TipoObjetoManutencaoEvento.EmptySpace,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1000"),
                              inName: "InicioValidade",
                              inTextControl: "Início Validade",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "InicioValidade",
                              inTextControl: "Início Validade",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "Obra",
                              inTextControl: "Departamento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(200, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(224, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "InicioValidade",
                              inTextControl: "Início Validade",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "CodigoRubrica",
                              inTextControl: "Código Rubrica",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(00, 00),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(00, 00),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "TabelaRubrica",
                              inTextControl: "Tabela Rubrica",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(00, 00),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(00, 00),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "Evento",
                              inTextControl: "Evento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "InicioValidade",
                              inTextControl: "Início Validade",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "CodigoLotacao",
                              inTextControl: "Código Lotação",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(284, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                        CriarItem(inCreate: (TipoEvento == "S1020"),
                                  inName: "IdentificacaoLotacao",
                                  inTextControl: "Identificação",
                                  inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                                  inLocationControl: new Point(00, 86),
                                  inSizeControl: new Size(284, 45),
                                  inLocationText: new Point(24, 154),
                                  inSizeText: new Size(284, 22),
                                  inTabIndexText: 2,
                                  inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "InicioValidade",
                              inTextControl: "Início Validade",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "TipoProcesso",
                              inTextControl: "Tipo Processo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(175, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(175, 45),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "NumeroProcesso",
                              inTextControl: "Número Processo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 86),
                              inSizeControl: new Size(200, 45),
                              inLocationText: new Point(24, 154),
                              inSizeText: new Size(200, 45),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário/INSS",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(200, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(224, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Cpf",
                              inTextControl: "CPF",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 86),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 154),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "IndicativoApuracao",
                              inTextControl: "Apuração",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "PeriodoApuracao",
                              inTextControl: "Período",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 127),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 154),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 5,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1260"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1260"),
                              inName: "IndicativoApuracao",
                              inTextControl: "Apuração",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1260"),
                              inName: "PeriodoApuracao",
                              inTextControl: "Período",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1280" || TipoEvento == "S1298" || TipoEvento == "S1299"),
                              inName: "IndicativoApuracao",
                              inTextControl: "Apuração",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1280" || TipoEvento == "S1298" || TipoEvento == "S1299"),
                              inName: "PeriodoApuracao",
                              inTextControl: "Período",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1299"),
                              inName: "CompetenciaSemMovimento",
                              inTextControl: "Comp. Sem Movimento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(114, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(110, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "CpfAdmissao",
                              inTextControl: "CPF",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(174, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(170, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "DataAdmissao",
                              inTextControl: "Data Admissão",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 86),
                              inSizeControl: new Size(114, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(110, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "Matricula",
                              inTextControl: "Matrícula",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 86),
                              inSizeControl: new Size(174, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(170, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "DataAcidente",
                              inTextControl: "Data Acidente",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(95, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "HoraAcidente",
                              inTextControl: "Hora Acidente",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(70, 90),
                              inSizeControl: new Size(95, 45),
                              inLocationText: new Point(94, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "TipoCat",
                              inTextControl: "Tipo CAT",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(140, 90),
                              inSizeControl: new Size(96, 45),
                              inLocationText: new Point(174, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 5,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "ReciboCatOrigem",
                              inTextControl: "Recibo CAT Origem",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 135),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 6,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "IniciativaCat",
                              inTextControl: "Iniciativa CAT",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 135),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 7,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2220"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2220"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2220"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2220"),
                              inName: "DataAso",
                              inTextControl: "Data Emissão",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always,
                              inReadOnly: false,
                              inMask: @"\d{4}-(0[1-9]|1[012])-(0[1-9]|[12][0-9]|3[01])"),

                    CriarItem(inCreate: (TipoEvento == "S2220"),
                              inName: "ResultadoAso",
                              inTextControl: "Resultado",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(100, 90),
                              inSizeControl: new Size(143, 45),
                              inLocationText: new Point(124, 158),
                              inSizeText: new Size(139, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "DataExame",
                              inTextControl: "Data Exame",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "DataAfastamento",
                              inTextControl: "Início Afast.",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(116, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(112, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "MotivoAfastamento",
                              inTextControl: "Motivo",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(100, 90),
                              inSizeControl: new Size(55, 45),
                              inLocationText: new Point(124, 158),
                              inSizeText: new Size(51, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "TipoAfastamento",
                              inTextControl: "Tipo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(190, 90),
                              inSizeControl: new Size(116, 45),
                              inLocationText: new Point(214, 158),
                              inSizeText: new Size(112, 22),
                              inTabIndexText: 5,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "FimAfastamento",
                              inTextControl: "Fim Afast.",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(190, 90),
                              inSizeControl: new Size(116, 45),
                              inLocationText: new Point(214, 158),
                              inSizeText: new Size(112, 22),
                              inTabIndexText: 6,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S2240"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2240"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2240"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2240"),
                              inName: "DataInicio",
                              inTextControl: "Data Início",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always,
                              inReadOnly: false,
                              inMask: @"\d{4}-(0[1-9]|1[012])-(0[1-9]|[12][0-9]|3[01])"),

                    CriarItem(inCreate: (TipoEvento == "S2200" || TipoEvento == "S2205" || TipoEvento == "S2206" || TipoEvento == "S2298" || TipoEvento == "S2300" || TipoEvento == "S2306"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2200" || TipoEvento == "S2205" || TipoEvento == "S2206" || TipoEvento == "S2298" || TipoEvento == "S2300" || TipoEvento == "S2306"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2200" || TipoEvento == "S2205" || TipoEvento == "S2206" || TipoEvento == "S2298" || TipoEvento == "S2300" || TipoEvento == "S2306"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "NomeFuncionario",
                              inTextControl: "Nome Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "DataDesligamento",
                              inTextControl: "Data Desligamento",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 86),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 154),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                });

            // Drops the nulls and appends the rest in table order. For "S1210" six items survive:
            // Empresa, Funcionario captioned "Funcionário/INSS", a hidden Cpf, IndicativoApuracao,
            // PeriodoApuracao and NomeFuncionario. Their editors carry TabIndex 2, 3, 4, 0, 1 and
            // 5, values set by the rows and independent of the order in which the items are added
            // here.
            AbaComplemento.Items.AddRange(layoutControlItems.FindAll(p => p != null).ToArray());
        }

        /// <summary>
        /// Builds the tab for every mode other than include. Its table uses the same row format and
        /// the same CriarItem, but several events get different fields: "S1000" gets a read-only
        /// EmpresaMatriz box instead of InicioValidade, and many events get IdEmpregador text
        /// boxes, visible or hidden, prefilled from the stored employer id.
        /// </summary>
        private static void CriarObjetosForcarEvento()
        {
            // Same role as in the include builder: it collects items and nulls, and the nulls are
            // filtered before insertion.
            List<LayoutControlItem> layoutControlItems = new List<LayoutControlItem>();

            // Example for "S1020": the second row reuses the name IdEmpregador for an EmptySpace
            // at (150,0), which is added directly to the tab and returns null; the suffixes keep
            // its name "IdEmpregadorEmptySpace" apart from the text box "IdEmpregadorTextEdit".
            // The surviving items are the read-only Empregador text box (tab 0), Empresa (tab 1)
            // and Departamento (tab 2).
            layoutControlItems.AddRange(
                new List<LayoutControlItem>()
                {
                    CriarItem(inCreate: (TipoEvento == "S1000"),
                              inName: "EmpresaMatriz",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "Obra",
                              inTextControl: "Departamento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1005"),
                              inName: "Tipo",
                              inTextControl: "Tipo",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(200, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(224, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "IdEmpregador",
                              inTextControl: "Empregador",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1010"),
                              inName: "Evento",
                              inTextControl: "Evento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "IdEmpregador",
                              inTextControl: "Empregador",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "IdEmpregador",
                              inTextControl: string.Empty,
                              inTipoControl: TipoObjetoManutencaoEvento.EmptySpace,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1020"),
                              inName: "Departamento",
                              inTextControl: "Departamento",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(200, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(224, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "IdEmpregador",
                              inTextControl: "Empregador",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "TipoProcesso",
                              inTextControl: "Tipo Processo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(175, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(175, 45),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1070"),
                              inName: "NumeroProcesso",
                              inTextControl: "Número Processo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 86),
                              inSizeControl: new Size(200, 45),
                              inLocationText: new Point(24, 154),
                              inSizeText: new Size(200, 45),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário/INSS",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "IdEmpregador",
                              inTextControl: "Empregador",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(140, 22),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A" || TipoEvento == "S1210"),
                              inName: "Cpf",
                              inTextControl: "CPF",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(140, 22),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1200" || TipoEvento == "S1200A"),
                              inName: "IndicativoApuracao",
                              inTextControl: "Apuração",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1260"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S1280"),
                              inName: "IdEmpregador",
                              inTextControl: "Empregador",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(0, 0),
                              inSizeControl: new Size(000, 000),
                              inLocationText: new Point(0, 0),
                              inSizeText: new Size(0, 0),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S1280"),
                              inName: "IndicativoApuracao",
                              inTextControl: "Apuração",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(114, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(110, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "CpfAdmissao",
                              inTextControl: "CPF",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(174, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(170, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "DataAdmissao",
                              inTextControl: "Data Admissão",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(114, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(110, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2190"),
                              inName: "Matricula",
                              inTextControl: "Matrícula",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(174, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(170, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "DataAcidente",
                              inTextControl: "Data Acidente",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(95, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "HoraAcidente",
                              inTextControl: "Hora Acidente",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(70, 90),
                              inSizeControl: new Size(95, 45),
                              inLocationText: new Point(94, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "TipoCat",
                              inTextControl: "Tipo CAT",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(140, 90),
                              inSizeControl: new Size(96, 45),
                              inLocationText: new Point(174, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 5,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2210"),
                              inName: "ReciboCatOrigem",
                              inTextControl: "Recibo CAT Origem",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 135),
                              inSizeControl: new Size(288, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(284, 22),
                              inTabIndexText: 6,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2221"),
                              inName: "DataExame",
                              inTextControl: "Data Exame",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 90),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 158),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "DataAfastamento",
                              inTextControl: "Início Afast.",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(100, 90),
                              inSizeControl: new Size(95, 45),
                              inLocationText: new Point(124, 158),
                              inSizeText: new Size(91, 22),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "OrigemAfastamento",
                              inTextControl: "Origem",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 45),
                              inSizeControl: new Size(100, 45),
                              inLocationText: new Point(24, 111),
                              inSizeText: new Size(96, 22),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2230"),
                              inName: "TipoAfastamento",
                              inTextControl: "Tipo",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(190, 90),
                              inSizeControl: new Size(93, 45),
                              inLocationText: new Point(214, 158),
                              inSizeText: new Size(89, 22),
                              inTabIndexText: 4,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2200" || TipoEvento == "S2205" || TipoEvento == "S2206" || TipoEvento == "S2298" || TipoEvento == "S2300" || TipoEvento == "S2306"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2200" || TipoEvento == "S2205" || TipoEvento == "S2206" || TipoEvento == "S2298" || TipoEvento == "S2300" || TipoEvento == "S2306"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "Empresa",
                              inTextControl: "Empresa",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(00, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(24, 66),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 0,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "Funcionario",
                              inTextControl: "Funcionário",
                              inTipoControl: TipoObjetoManutencaoEvento.ComboBoxEdit,
                              inLocationControl: new Point(150, 00),
                              inSizeControl: new Size(144, 45),
                              inLocationText: new Point(174, 68),
                              inSizeText: new Size(140, 22),
                              inTabIndexText: 1,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Always),

                    CriarItem(inCreate: (TipoEvento == "S2299" || TipoEvento == "S2399"),
                              inName: "CompetenciaCalculo",
                              inTextControl: "Competência Cálculo",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(000, 000),
                              inSizeControl: new Size(000, 000),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(000, 000),
                              inTabIndexText: 2,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never),

                    CriarItem(inCreate: (TipoEvento == "S2299"),
                              inName: "TipoDesligamento",
                              inTextControl: "Tipo Desligamento",
                              inTipoControl: TipoObjetoManutencaoEvento.TextEdit,
                              inLocationControl: new Point(000, 000),
                              inSizeControl: new Size(000, 000),
                              inLocationText: new Point(00, 00),
                              inSizeText: new Size(000, 000),
                              inTabIndexText: 3,
                              inVisibilityControl: DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                });

            // Appends the non-null items after any spacer already placed. For "S1280" this gives a
            // hidden 0×0 IdEmpregador item holding the formatted employer id, and an
            // IndicativoApuracao combo offering "Mensal" plus "Anual" when Parametro.EhDezembro()
            // returns true.
            AbaComplemento.Items.AddRange(layoutControlItems.FindAll(p => p != null).ToArray());
        }

        /// <summary>
        /// Turns one table row into a layout item. It returns null when inCreate is false and also
        /// for EmptySpace rows, whose spacer is added to AbaComplemento as a side effect, so the
        /// return value does not distinguish a skipped row from a spacer. The optional parameters
        /// default to visible, read-only and unmasked; only the DataAso and DataInicio rows pass
        /// inReadOnly and inMask.
        /// </summary>
        private static LayoutControlItem CriarItem(bool inCreate, string inName, string inTextControl, TipoObjetoManutencaoEvento inTipoControl,
                                                   Point inLocationControl, Size inSizeControl, Point inLocationText, Size inSizeText, int inTabIndexText,
                                                   LayoutVisibility inVisibilityControl = DevExpress.XtraLayout.Utils.LayoutVisibility.Always,
                                                   bool inReadOnly = true, string inMask = null)
        {
            // Rows belonging to other event codes stop here: nothing is created, and the builder's
            // null filter discards the result.
            if (!inCreate)
                return null;

            // One wrapper per field; it hosts the editor and carries the caption, position and
            // fixed size inside the layout group.
            LayoutControlItem layoutControlItem = new LayoutControlItem();

            // Dispatch on the editor kind. Text boxes and combo boxes get their own Location and
            // Size from inLocationText and inSizeText, while inLocationControl and inSizeControl
            // go to the wrapping item below. A value matching none of the cases leaves Control
            // unassigned and still configures the item.
            switch (inTipoControl)
            {
                // TextEdit rows produce a ValidateTextEdit, including hidden ones such as
                // CodigoRubrica, TabelaRubrica and CompetenciaCalculo.
                case TipoObjetoManutencaoEvento.TextEdit:
                    // The read-only flag and mask are forwarded only to text boxes; combo box rows
                    // never pass them.
                    layoutControlItem.Control = CriarTextEdit(inName, inTextControl, inLocationText, inSizeText, inTabIndexText, inReadOnly, inMask);
                    break;
                // ComboBoxEdit rows, including date and time fields such as DataAcidente and
                // HoraAcidente, produce a list-only combo box.
                case TipoObjetoManutencaoEvento.ComboBoxEdit:
                    // Combo boxes take no read-only or mask settings; their options depend on
                    // inName and the current event code.
                    layoutControlItem.Control = CriarComboBox(inName, inTextControl, inLocationText, inSizeText, inTabIndexText);
                    break;
                case TipoObjetoManutencaoEvento.EmptySpace:
                    // Spacers use the item position and size, not the editor ones, because an
                    // EmptySpaceItem hosts no control; the caption, text position, tab index and
                    // visibility of such rows have no effect.
                    CriarEspacoBranco(inName, inLocationControl, inSizeControl);
                    // Returning null after the spacer was added keeps it out of the builder's
                    // list, so the final AddRange does not insert it a second time.
                    return null;
            }
            // Position inside the layout group, taken from the row's item coordinates; the
            // editor's own Location set by the helper is a separate value.
            layoutControlItem.Location = inLocationControl;
            // The suffix keeps layout item names distinct from editor names, e.g. row name
            // "Empresa" yields "EmpresaLayoutControlItem" next to "EmpresaComboBox".
            layoutControlItem.Name = inName + "LayoutControlItem";
            // The caption is the same text the helper used to build the editor's Tag; an empty
            // caption is passed only by spacer rows, which never reach this line.
            layoutControlItem.Text = inTextControl;
            // The caption is drawn below the editor.
            layoutControlItem.TextLocation = DevExpress.Utils.Locations.Bottom;
            layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Custom constraints make the layout use the MinSize and MaxSize set below instead of
            // limits derived from the hosted control.
            layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            // Size, MinSize and MaxSize all take inSizeControl, pinning the item to exactly that
            // size; a 144×45 row can neither shrink nor stretch when the tab is resized. Each row
            // with a 0×0 size is also a hidden one.
            layoutControlItem.Size = inSizeControl;
            layoutControlItem.MinSize = inSizeControl;
            layoutControlItem.MaxSize = inSizeControl;
            // Final visibility comes from the row. Hidden (Never) items still exist in the group
            // with their editors, so values can be written to and read from controls such as Cpf
            // or TabelaRubrica without being shown.
            layoutControlItem.Visibility = inVisibilityControl;

            // Returned with its editor attached; the builder, not this method, adds it to
            // AbaComplemento.
            return layoutControlItem;
        }

        /// <summary>
        /// Creates the text box for a TextEdit row: it positions it, applies the Tahoma 10 font, an
        /// optional regular-expression mask and, for three field names, an initial value computed
        /// from model helpers or the BLL.
        /// </summary>
        private static ValidateTextEdit CriarTextEdit(string inName, string inTextControl, Point inLocationText, Size inSizeText, int inTabIndexText, bool inReadOnly, string inMask)
        {
            // Name gets the "TextEdit" suffix and Tag receives the caption plus " em branco.", so
            // the Cpf row yields "CpfTextEdit" with Tag "CPF em branco.".
            ValidateTextEdit textEdit = new ValidateTextEdit()
            {
                Location = inLocationText,
                Name = inName + "TextEdit",
                Size = inSizeText,
                TabIndex = inTabIndexText,
                Tag = inTextControl + " em branco."
            };

            // Read-only unless the row passed inReadOnly: false, so every text box except DataAso
            // and DataInicio rejects typing and only shows what is written into it.
            textEdit.Properties.ReadOnly = inReadOnly;
            // A new Font object is created for each editor.
            textEdit.Properties.Appearance.Font = new Font("Tahoma", 10F);
            // UseFont has to be on for the Appearance font to be applied instead of the editor's
            // default font.
            textEdit.Properties.Appearance.Options.UseFont = true;

            // Masks apply only when a non-empty pattern is given; both null and "" skip this
            // block.
            if (!string.IsNullOrEmpty(inMask))
            {
                // For DataAso and DataInicio the pattern admits four digits, a dash, a month from
                // 01 to 12, a dash and a day from 01 to 31, so a month of 13 or a day of 00 cannot
                // be entered.
                textEdit.Properties.Mask.EditMask = inMask;
                textEdit.Properties.Mask.IgnoreMaskBlank = false;
                // The RegEx mask type makes EditMask a regular expression that typed input has to
                // follow as it is entered.
                textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // The mask also formats the value shown while the editor does not have focus.
                textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }

            // Prefill by field name; other names get no text from this method.
            switch (inName)
            {
                // Reached by the InicioValidade text rows of S1000, S1005, S1010, S1020 and S1070
                // in include mode; the spacer row with that name never gets here.
                case "InicioValidade":
                    // Shows the current competence from Parametro.Competencia formatted with the
                    // Competencia mask; the box is read-only, so the user sees the value but
                    // cannot change it.
                    textEdit.Text = eSocial.Model.Mascara.Aplicar(eSocial.Model.TipoMascara.Competencia, eSocial.Model.Parametro.Competencia);
                    break;
                // Only the force-mode S1000 row uses this name.
                case "EmpresaMatriz":
                    // Shows the matrix company code returned for the stored employer id, formatted
                    // with the same EmpresaFuncionario mask used for the Empresa combo texts.
                    textEdit.Text = eSocial.Model.Mascara.Aplicar(eSocial.Model.TipoMascara.EmpresaFuncionario, TabelaEmpregadorBLL.BuscarCodigoMatriz(IdEmpregador));
                    break;
                // Reached by force-mode rows for S1010, S1020, S1070, S1200, S1200A, S1210 and
                // S1280, visible or hidden alike.
                case "IdEmpregador":
                    // Displays the stored employer id through Mascara.IdEmpregador; for the hidden
                    // rows of S1200 or S1280 the value is set even though the box is never shown.
                    textEdit.Text = eSocial.Model.Mascara.IdEmpregador(IdEmpregador);
                    break;
            }

            // Returned unattached; CriarItem assigns it to the layout item.
            return textEdit;
        }

        /// <summary>
        /// Creates a combo box for a ComboBoxEdit row, with the same font and Tag convention as the
        /// text boxes, a list-only editor and a value-changed hook, then fills options for the
        /// names handled in the switch.
        /// </summary>
        private static DevExpress.XtraEditors.ComboBoxEdit CriarComboBox(string inName, string inTextControl, Point inLocationText, Size inSizeText, int inTabIndexText)
        {
            // Named with the "ComboBox" suffix, e.g. "TipoProcessoComboBox", and tagged "Tipo
            // Processo em branco." for that row.
            var comboBox = new DevExpress.XtraEditors.ComboBoxEdit
            {
                Location = inLocationText,
                Name = inName + "ComboBox",
                Size = inSizeText,
                TabIndex = inTabIndexText,
                Tag = inTextControl + " em branco."
            };
            // Tahoma 10 matches the text boxes; UseFont on the next line makes the Appearance font
            // apply.
            comboBox.Properties.Appearance.Font = new Font("Tahoma", 10F);
            comboBox.Properties.Appearance.Options.UseFont = true;
            // DisableTextEditor stops typing into the edit box, so a value can only be picked from
            // the list items or set from code.
            comboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Every combo box, whether filled here or not, forwards value changes to
            // ComboBox_EditValueChanged.
            comboBox.EditValueChanged += new System.EventHandler(ComboBox_EditValueChanged);

            // Options depend on the field name; names not listed here, such as Funcionario, Obra,
            // Matricula or DataExame, get no items from this method.
            switch (inName)
            {
                // Only the S1010 rows, in both modes, are named Evento.
                case "Evento":
                    // Codes from BuscarCodigosEventosGD, fetched without the employer id.
                    List<string> codigosEventosGD = TabelaEmpregadorBLL.BuscarCodigosEventosGD();
                    // One ItemComboBoxEdit per returned string, in the order the BLL returns them,
                    // with the code as both the shown text and the value.
                    codigosEventosGD.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = p, Value = p }));
                    break;
                // Only the include-mode S1020 row uses CodigoLotacao.
                case "CodigoLotacao":
                    // Lotação codes for the stored employer id, shown and stored unchanged.
                    List<string> codigosLotacoes = TabelaEmpregadorBLL.BuscarCodigosLotacoes(IdEmpregador);
                    codigosLotacoes.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = p, Value = p }));
                    break;
                // TipoProcesso is created for S1070 in both modes.
                case "TipoProcesso":
                    // Display text and stored value differ: the user picks "Administrativo",
                    // "Judicial" or "Processo de FAP" while the items carry "1", "2" and "4"; the
                    // list has no "3" entry.
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Administrativo", Value = "1" });
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Judicial", Value = "2" });
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Processo de FAP", Value = "4" });
                    break;
                // Every row named Empresa, in both builders, is a combo box, so every one of them
                // is filled here.
                case "Empresa":
                    // Company codes for the stored employer id.
                    List<string> codigosEmpresas = TabelaEmpregadorBLL.BuscarCodigosEmpresas(IdEmpregador);
                    // Text is the code formatted with the EmpresaFuncionario mask while Value
                    // keeps the raw code, so the selected item's Value is the unformatted code.
                    codigosEmpresas.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = eSocial.Model.Mascara.Aplicar(eSocial.Model.TipoMascara.EmpresaFuncionario, p), Value = p }));
                    break;
                // Rows with this name exist for S1200, S1200A, S1210, S1260, S1280, S1298 and
                // S1299 in include mode and for S1200, S1200A and S1280 in force mode.
                case "IndicativoApuracao":
                    // "Mensal" (value "1") is offered for every event except "S1200A".
                    if (TipoEvento != "S1200A")
                        comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Mensal", Value = "1" });
                    // "Anual" (value "2") appears only when Parametro.EhDezembro() is true and the
                    // event is S1200A, S1280, S1298 or S1299. Traces: "S1200" gets Mensal only;
                    // "S1280" in December gets both; "S1200A" outside December gets an empty list
                    // and no selectable option.
                    if (eSocial.Model.Parametro.EhDezembro() && (TipoEvento == "S1200A" || TipoEvento == "S1280" || TipoEvento == "S1298" || TipoEvento == "S1299"))
                        comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Anual", Value = "2" });
                    break;
                // Used by the include-mode S2220 row only.
                case "ResultadoAso":
                    // Fixed two-option list: "Apto" carries "1" and "Inapto" carries "2".
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Apto", Value = "1" });
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Inapto", Value = "2" });
                    break;
                // OrigemAfastamento exists only in the force layout for "S2230".
                case "OrigemAfastamento":
                    // Fixed list: "Férias" carries "1" and "Afastamento" carries "2".
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Férias", Value = "1" });
                    comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = "Afastamento", Value = "2" });
                    break;
                // Used by the include-mode S1299 row only.
                case "CompetenciaSemMovimento":
                    // Competence list from BuscarCompetencias, fetched without the employer id,
                    // with each entry as both text and value.
                    List<string> competencias = TabelaEmpregadorBLL.BuscarCompetencias();
                    competencias.ForEach(p => comboBox.Properties.Items.Add(new ItemComboBoxEdit() { Text = p, Value = p }));
                    break;
            }

            // Returned unattached for CriarItem to wrap.
            return comboBox;
        }

        /// <summary>
        /// Adds a blank EmptySpaceItem of inSizeControl at inLocationControl; in the shown rows
        /// that is 144×45 at (150,0), the slot to the right of the first field.
        /// </summary>
        private static void CriarEspacoBranco(string inName, Point inLocationControl, Size inSizeControl)
        {
            // With AllowHotTrack off the spacer is not highlighted under the mouse.
            EmptySpaceItem emptySpaceItem = new EmptySpaceItem() { AllowHotTrack = false };
            emptySpaceItem.Location = inLocationControl;
            // The name is the row name plus "EmptySpace", e.g. "InicioValidadeEmptySpace" for the
            // include spacer, which shares its base name with the InicioValidade text box.
            emptySpaceItem.Name = inName + "EmptySpace";
            emptySpaceItem.Size = inSizeControl;

            // Added directly instead of returned, so spacers come before the batch of editor items
            // appended at the end of each builder.
            AbaComplemento.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem });
        }

        /// <summary>
        /// Shared handler for every combo box created here; the sender is a ComboBoxEdit because
        /// this method is attached only in CriarComboBox.
        /// </summary>
        private static void ComboBox_EditValueChanged(object sender, System.EventArgs e)
        {
            // Hands the changed combo box to the form read from Tela at the moment of the event.
            // PrepararAbaComplemento must therefore have run, and a later call with another form
            // sends events from earlier combo boxes to that form.
            Tela.CustomizarLayoutControlItem((DevExpress.XtraEditors.ComboBoxEdit)sender);
        }
    }
}
