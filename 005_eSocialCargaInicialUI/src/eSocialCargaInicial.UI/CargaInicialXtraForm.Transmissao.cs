/*
 * Drives the employer grid of the initial-load form and the transmission workflow started from it.
 * Grid events mark or unmark employers, focus and toggle checkboxes, expand each employer's
 * establishment detail, and colour the status column. The establishment combo handlers validate a
 * new matrix indicator or phasing group, restore the old value on any failure, and otherwise save
 * it through TabelaEmpregadorBLL and reload by clicking AtualizarSimpleButton.
 * TransmitirSimpleButton_Click takes the employers flagged Transmitir from the shared Empregadores
 * list, validates and confirms with the user, and requires a certificate and a transmitter id. It
 * then runs eSocial.BLL.CargaInicial and reports success, pending events or failures, with
 * SplashScreenManager shown and closed around the long steps.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
	public partial class CargaInicialXtraForm : XtraForm
	{
		/// <summary>
		/// Sets Transmitir on every configured employer row to the boolean held in the clicked
		/// button's Tag, so one handler serves both a mark button and an unmark button.
		/// </summary>
		private void MarcarDesmarcarSimpleButton_Click(object sender, EventArgs e)
		{
			// Walks row handles from 0 to RowCount - 1, which are the rows the view currently
			// shows. The null check skips handles that have no data object behind them.
			for (int handle = 0; handle < EmpregadoresGridView.RowCount; handle++)
			{
				EmpregadorCargaInicial empregadorGrid = (EmpregadorCargaInicial)EmpregadoresGridView.GetRow(handle);

				if ((empregadorGrid != null) && (empregadorGrid.Configurado))
				{
					empregadorGrid.Transmitir = Convert.ToBoolean(((SimpleButton)sender).Tag);
				}
			}

			// The objects were changed directly rather than through the grid editors, so the grid
			// must reread its source before the checkboxes show the new values.
			EmpregadoresGridControl.RefreshDataSource();
		}

		/// <summary>
		/// Handles a new matrix indicator chosen for the focused establishment in the expanded
		/// detail grid; it returns early when no detail view is visible.
		/// </summary>
		private void EstabelecimentosGridViewIndicativoMatrizRepositoryImageComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			GridView detailView = (GridView)EmpregadoresGridView.GetVisibleDetailView(EmpregadoresGridView.FocusedRowHandle);
			if (detailView == null) return;

			EmpregadorCargaInicial empregador = (EmpregadorCargaInicial)EmpregadoresGridView.GetFocusedRow();
			string IdNumero = TratamentoRegex.RgxNaoNumericos.Replace(empregador.Id, string.Empty);

			Estabelecimento estabelecimentoSelecionado = (Estabelecimento)detailView.GetFocusedRow();
			// The old value is read before PostEditor, because PostEditor writes the editor's
			// value into the bound establishment and the old value is needed to undo an invalid
			// choice.
			IndicativoMatriz indicativoMatrizAntigo = estabelecimentoSelecionado.IndicativoMatriz;

			detailView.PostEditor();
			detailView.RefreshData();

			// IndicativoMatriz.None counts as an invalid pick. The previous indicator is put back
			// and nothing is saved.
			if (estabelecimentoSelecionado.IndicativoMatriz == IndicativoMatriz.None)
			{
				XtraMessageBox.Show("O indicativo selecionado não é válido.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				estabelecimentoSelecionado.IndicativoMatriz = indicativoMatrizAntigo;
				return;
			}

			TabelaEmpregadorBLL.ConfigurarIndicativoMatriz(empregador, estabelecimentoSelecionado);

			// This runs after ConfigurarIndicativoMatriz and only warns. When two or more
			// establishments of the employer share the selected NumeroInscricao, the change is
			// still kept.
			List<Estabelecimento> estabelecimentos = empregador.Estabelecimentos.FindAll(p => p.NumeroInscricao == estabelecimentoSelecionado.NumeroInscricao);
			if (estabelecimentos.Count > 1)
			{
				XtraMessageBox.Show($"Já existe um estabelecimento com o Número de Inscrição {estabelecimentoSelecionado.NumeroInscricao} para o empregador {empregador.Id}.\nRegularize o cadastro dos estabelecimentos deste empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// When the employer has no matrix establishment id after configuration, it is taken
			// out of the transmission selection.
			if (string.IsNullOrEmpty(empregador.IdEstabelecimentoMatriz))
			{
				empregador.Transmitir = false;
			}

			// Every employer in Empregadores is then unflagged, so any indicator change clears the
			// whole selection before the grid is reloaded.
			Empregadores.FindAll(p => p.Transmitir).ForEach(p => p.Transmitir = false);

			AtualizarSimpleButton.PerformClick();
		}

		/// <summary>
		/// Validates a new phasing group for the focused establishment. The checks run in a fixed
		/// order: employer already in production, opening dates, group-specific rules, and finally
		/// the competence period. The first failure restores the old group and returns before
		/// ConfigurarGrupoFaseamento is called.
		/// </summary>
		private void EstabelecimentosGridViewGrupoFaseamentoRepositoryImageComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			GridView detailView = (GridView)EmpregadoresGridView.GetVisibleDetailView(EmpregadoresGridView.FocusedRowHandle);
			if (detailView == null) return;

			EmpregadorCargaInicial empregador = (EmpregadorCargaInicial)EmpregadoresGridView.GetFocusedRow();
			Estabelecimento estabelecimentoSelecionado = (Estabelecimento)detailView.GetFocusedRow();
			GrupoFaseamento grupoFaseamentoAntigo = estabelecimentoSelecionado.GrupoFaseamento;

			detailView.PostEditor();
			detailView.RefreshData();

			string IdNumero = TratamentoRegex.RgxNaoNumericos.Replace(empregador.Id, string.Empty);

			// Used only to choose between the singular and plural wording of the warnings.
			bool multiplosEstabelecimentos = empregador.Estabelecimentos.Count > 1;
			if (TabelaEmpregadorBLL.EmpregadorEstaProducao(IdNumero))
			{
				string msg = multiplosEstabelecimentos ? "Esse empregador já encontra-se ativo no eSocial e seus estabelecimentos já possuem Grupo informado." : "Esse empregador já encontra-se ativo no eSocial e seu estabelecimento já possui Grupo informado.";
				XtraMessageBox.Show(msg, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				estabelecimentoSelecionado.GrupoFaseamento = grupoFaseamentoAntigo;
				return;
			}

			// Every establishment of the employer must have a Receita opening date, not just the
			// one being edited.
			foreach (Estabelecimento estabelecimento in empregador.Estabelecimentos)
			{
				if (string.IsNullOrEmpty(estabelecimento.DataAberturaReceita))
				{
					string msg = multiplosEstabelecimentos ? "Para configurar o Grupo é necessário que todos os estabelecimentos estejam com a Data de Abertura na Receita preenchida no Cadastro de Empresas." : "Para configurar o Grupo é necessário que o estabelecimento esteja com a Data de Abertura na Receita preenchida no Cadastro de Empresas.";
					XtraMessageBox.Show(msg, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					estabelecimentoSelecionado.GrupoFaseamento = grupoFaseamentoAntigo;
					return;
				}
			}

			switch (estabelecimentoSelecionado.GrupoFaseamento)
			{
				case GrupoFaseamento.None:
					XtraMessageBox.Show("O Grupo selecionado não é válido.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					estabelecimentoSelecionado.GrupoFaseamento = grupoFaseamentoAntigo;
					return;

				// Grupo8 is rejected only when the opening date parses and is earlier than the
				// start of Grupo1 phase 1. An unparseable date passes this check, and other groups
				// fall through the switch unchanged.
				case GrupoFaseamento.Grupo8:
					if (DateTime.TryParse(estabelecimentoSelecionado.DataAberturaReceita, out DateTime dataAberturaReceita))
					{
						if (dataAberturaReceita < CronogramaBLL.BuscarInicioFaseGrupo(GrupoFaseamento.Grupo1, 1))
						{
							XtraMessageBox.Show("O Grupo selecionado não é compatível com a Data de Abertura na Receita.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

							estabelecimentoSelecionado.GrupoFaseamento = grupoFaseamentoAntigo;
							return;
						}
					}
					break;
			}

			// The competence check runs last, so an invalid group or a missing date is reported
			// ahead of it.
			if (!CronogramaBLL.CompetenciaContidaPeriodoFaseamento())
			{
				XtraMessageBox.Show("Não é possível alterar o Grupo em uma competência fora do período de Faseamento.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				estabelecimentoSelecionado.GrupoFaseamento = grupoFaseamentoAntigo;
				return;
			}

			TabelaEmpregadorBLL.ConfigurarGrupoFaseamento(empregador, estabelecimentoSelecionado);

			AtualizarSimpleButton.PerformClick();
		}

		/// <summary>
		/// In the Producao environment, each Alt+0 press flips both clear buttons between Never and
		/// Always visibility.
		/// </summary>
		private void CargaInicialXtraForm_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.Alt) && (e.KeyCode == Keys.D0) && (Parametro.TipoAmbiente == TipoAmbiente.Producao))
			{
				LimparEmpregadorLayoutControlItem.Visibility = LimparEmpregadorLayoutControlItem.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				LimparBaseLayoutControlItem.Visibility = LimparBaseLayoutControlItem.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Focuses the clicked cell and opens its editor at once, so a single click on a checkbox
		/// column toggles it instead of first only moving focus.
		/// </summary>
		private void EmpregadoresGridControl_MouseDown(object sender, MouseEventArgs e)
		{
			GridHitInfo hit = EmpregadoresGridView.CalcHitInfo(e.Location);
			EmpregadoresGridView.FocusedColumn = hit.Column;
			EmpregadoresGridView.FocusedRowHandle = hit.RowHandle;
			EmpregadoresGridView.ShowEditor();
			// hit.Column is used only inside this InRowCell branch, since a click outside a cell
			// has no column.
			if (hit.InRowCell)
			{
				// This is an exact type comparison, so only editors whose repository item is
				// exactly RepositoryItemCheckEdit are toggled here.
				if (hit.Column.RealColumnEdit.GetType() == typeof(RepositoryItemCheckEdit))
				{
					CheckEdit editor = (CheckEdit)EmpregadoresGridView.ActiveEditor;
					// ActiveEditor is null when the editor did not open. The click is then left to
					// the grid's default handling.
					if (editor == null) return;
					editor.Toggle();
					// CloseEditor posts the toggled value to the row. Marking the mouse event
					// handled stops the grid from processing the same click again.
					EmpregadoresGridView.CloseEditor();
					DXMouseEventArgs.GetMouseArgs(e).Handled = true;
				}
			}
		}

		/// <summary>
		/// Colours the status cell of data rows only, since negative row handles carry no employer
		/// object. Any status not listed keeps the default colour; for example,
		/// ConcluidaFaseamento1 shows green and ConcluidaFaseamento1ComAdvertencia shows orange.
		/// </summary>
		private void EmpregadoresGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;
			if (e.RowHandle >= 0)
			{
				EmpregadorCargaInicial empregador = (EmpregadorCargaInicial)view.GetRow(e.RowHandle);
				if (e.Column.Name == "StatusCargaInicialGridColumn")
				{
					switch (empregador.StatusCargaInicial)
					{
						case StatusCargaInicial.Processando: { e.Appearance.ForeColor = Color.Purple; break; }
						case StatusCargaInicial.ConcluidaFaseamento1: { e.Appearance.ForeColor = Color.Green; break; }
						case StatusCargaInicial.ConcluidaFaseamento2: { e.Appearance.ForeColor = Color.Green; break; }
						case StatusCargaInicial.EnviadaParcialmente: { e.Appearance.ForeColor = Color.Red; break; }
						case StatusCargaInicial.NaoIniciada: { e.Appearance.ForeColor = Color.Blue; break; }
						case StatusCargaInicial.ConcluidaFaseamento1ComAdvertencia: { e.Appearance.ForeColor = Color.Orange; break; }
						case StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia: { e.Appearance.ForeColor = Color.Orange; break; }
					}
				}
			}
		}

		/// <summary>
		/// Sizes the detail columns to their content each time a master row is expanded;
		/// GetDetailView may return null, hence the null-conditional call.
		/// </summary>
		private void EmpregadoresGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
		{
			GridView view = (GridView)sender;
			GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
			detailView?.BestFitColumns();
		}

		/// <summary>
		/// Focusing an employer expands its establishment detail. This is what lets the combo
		/// handlers above find a visible detail view for the focused row.
		/// </summary>
		private void EmpregadoresGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			GridView view = (GridView)sender;
			if (!view.GetRowExpanded(e.FocusedRowHandle))
			{
				view.ExpandMasterRow(e.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Enter starts the transmission and F5 reloads, both by clicking the matching button.
		/// </summary>
		private void EmpregadoresGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				TransmitirSimpleButton.PerformClick();
			}
			else if (e.KeyCode == Keys.F5)
			{
				AtualizarSimpleButton.PerformClick();
			}
		}

		private void EmpregadoresGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			GridView view = (GridView)sender;
			// The column at index 1 is treated as the selection column. It becomes read-only for
			// rows whose employer is not configured, and the editor still opens.
			if (view.FocusedColumn.FieldName == view.Columns[1].FieldName)
			{
				EmpregadorCargaInicial empregador = (EmpregadorCargaInicial)view.GetFocusedRow();
				view.FocusedColumn.OptionsColumn.ReadOnly = !empregador.Configurado;

				// An unconfigured employer with no RazaoSocialMatriz is told to configure its
				// establishments. One that has it is told it already exists in the production
				// environment.
				if (!empregador.Configurado && string.IsNullOrEmpty(empregador.RazaoSocialMatriz))
				{
					XtraMessageBox.Show("Configure os estabelecimentos deste empregador para poder selecioná-lo.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (!empregador.Configurado && !string.IsNullOrEmpty(empregador.RazaoSocialMatriz))
				{
					XtraMessageBox.Show($"Não é possível selecionar este empregador no ambiente de Homologação,\r\npois o mesmo já consta no ambiente de Produção do eSocial.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void TransmitirSimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				#region Validações (empregadores a transmitir, tipo de ambiente)

				// The selection comes from the Transmitir flags in Empregadores, not from the grid
				// rows.
				List<EmpregadorCargaInicial> empregadoresTransmissao = Empregadores.FindAll(p => p.Transmitir);

				if (empregadoresTransmissao.Count == 0)
				{
					XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				bool multiplosEmpregadores = empregadoresTransmissao.Count > 1;

				// The splash stays open through validation. The finally block closes it on every
				// path, including the early returns inside the try.
				UtilitariosTelaSplash.Show(SplashScreenManager);
				SplashScreenManager.SetWaitFormDescription("Validando dados dos empregadores...");

				// Consistency is checked first and the selected employers are reloaded afterwards,
				// so the checks below work on refreshed data.
				TabelaEmpregadorBLL.ConsistirCargaInicial(empregadoresTransmissao.Select(p => p.Id).ToList());
				TabelaEmpregadorBLL.RecarregarEmpregadoresCargaInicial(empregadoresTransmissao);

				// Requires an item to be selected in AmbienteRadioGroup; its Description is placed
				// in the confirmation text.
				RadioGroupItem ambiente = AmbienteRadioGroup.Properties.Items[AmbienteRadioGroup.SelectedIndex];

				if (ExisteEmpresasForaCompetencia(empregadoresTransmissao))
				{
					return;
				}

				VerificarEmpregadoresInvalidosFaseamento1(empregadoresTransmissao);
				VerificarEmpregadoresInvalidosFaseamento2(empregadoresTransmissao);

				// The count is checked again after the two phasing checks; when the list is empty
				// here the transmission stops with no further message.
				if (empregadoresTransmissao.Count == 0) return;

				//verificar se o tipo de ambiente é o mesmo do parâmetro

				string msg = empregadoresTransmissao.Count > 1 ?
					$"Deseja iniciar a Carga Inicial no ambiente de <b>{ambiente.Description}</b> para os {empregadoresTransmissao.Count} empregadores selecionados?" :
					$"Deseja iniciar a Carga Inicial no ambiente de <b>{ambiente.Description}</b> para o empregador selecionado?";
				// Receives the confirmation text by ref, so it can add to it, and returns the
				// employers whose environment differs. Those employers are cleared from
				// ProducaoRestrita later.
				List<EmpregadorCargaInicial> empregadoresDiferemAmbiente = VerificarTipoAmbienteEmpregadores(empregadoresTransmissao, ref msg);

				bool usarCompetenciaSelecionada = Parametro.OrigemInicioEsocial == OrigemInicioEsocial.IniciouOutraBaseDados;
				if (usarCompetenciaSelecionada)
				{
					msg += $"\r\n\r\n<b>Obs:</b> Os eventos serão enviados ao eSocial considerando a competência selecionada (<b>{Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia)}</b>).";
				}

				// The closing question is added only when extra notes were appended. For example,
				// with another-database origin the text gains the competence note followed by
				// Deseja continuar?.
				if (usarCompetenciaSelecionada || empregadoresDiferemAmbiente.Count > 0)
				{
					msg += "\r\n\r\nDeseja continuar?";
				}

				// The splash is closed before the modal question so it does not cover the dialog.
				UtilitariosTelaSplash.Close(SplashScreenManager);

				if (XtraMessageBox.Show(msg, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				//SELEÇÃO DE CERTIFICADO	
				using (SelecaoCertificadoXtraForm form = new SelecaoCertificadoXtraForm()) form.ShowDialog();

				// The certificate dialog leaves its choice in Parametro.Certificado; without one,
				// or without a transmitter id, nothing is cleared or sent.
				if (Parametro.Certificado == null) return;

				SolicitarIdeTransmissor();
				if (string.IsNullOrEmpty(Parametro.IdeTransmissor))
				{
					return;
				}

				//LIMPAR BASE E/OU EMPREGADOR DO AMBIENTE DE HOMOLOGACAO
				if (empregadoresDiferemAmbiente.Count > 0)
				{
					LimparBase(empregadoresDiferemAmbiente, TipoAmbiente.ProducaoRestrita);
					ResetarEmpregadoresLimpos(empregadoresTransmissao, empregadoresDiferemAmbiente);
				}

				// For employers flagged this way the user must confirm that the matrix already
				// sent S-1000. Answering No aborts the whole transmission, including for the other
				// employers.
				List<EmpregadorCargaInicial> empregadoresFilialAutorizada = VerificarEmpregadoresComFilialAutorizada(empregadoresTransmissao);
				if (empregadoresFilialAutorizada.Count > 0)
				{
					string msgEmpregadorMatrizNaoCadastrada = multiplosEmpregadores ? "Um ou mais empregadores selecionados não possui a matriz na base.\r\n" +
						"A matriz desse(s) empregador(es) já realizou a transmissão do evento S-1000 com sucesso?" :
						"O empregador selecionado não possui a matriz na base.\r\n" +
						"A matriz desse empregador já realizou a transmissão do evento S-1000 com sucesso?";

					if (XtraMessageBox.Show(msgEmpregadorMatrizNaoCadastrada, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

					foreach (EmpregadorCargaInicial empregador in empregadoresFilialAutorizada)
					{
						string IdNumero = TratamentoRegex.RgxNaoNumericos.Replace(empregador.Id, string.Empty);
						// Records the matrix information and marks S-1000 as successful, both on
						// the object and in the control table. The start date is then filled in
						// and the load status is recomputed, before the load runs.
						TabelaEmpregadorBLL.GravarEvtInfoEmpregadorMatriz(IdNumero, empregador.TipoPessoa);
						empregador.StatusControleS1000 = StatusControleEvento.Sucesso;
						TabelaEmpregadorBLL.AtualizarStatusControleEvento("s1000c", IdNumero, empregador.StatusControleS1000);
						TabelaEmpregadorBLL.PreencherInicioeSocial(StatusEvento.Sucesso, IdNumero);
						TabelaEmpregadorBLL.ConsistirStatusCargaInicial(empregador);
					}
				}

				UtilitariosTelaSplash.Show(SplashScreenManager);
				SplashScreenManager.SetWaitFormDescription("Buscando dados dos empregadores...");

				// Runs the load for all selected employers, passing the splash manager and whether
				// phase 2 is checked.
				new eSocial.BLL.CargaInicial(SplashScreenManager, Faseamento2CheckEdit.Checked).Iniciar(empregadoresTransmissao);

				UtilitariosTelaSplash.Close(SplashScreenManager);

				// Employers with occurrences are collected right after the load and before the
				// refresh click, from the same objects that were just processed.
				List<EmpregadorCargaInicial> empregadoresComOcorrencias = empregadoresTransmissao.Where(p => p.Ocorrencias != null && p.Ocorrencias.Count > 0).ToList();
				EmpregadoresGridControl.RefreshDataSource();
				AtualizarSimpleButton.PerformClick();
				#endregion

				if (empregadoresComOcorrencias.Count == 0)
				{
					List<EmpregadorCargaInicial> empregadoresPendentes = new List<EmpregadorCargaInicial>();
					// An employer counts as pending when any required event is not Sucesso or
					// SucessoComAdvertencia. Phase 2 checks S1000, S1005, S1010, S1020, S1070,
					// S2200 and S2300, while phase 1 checks only the first five. For example, an
					// S2200 error gives "com pendências" under phase 2 and "com sucesso" under
					// phase 1.
					if (Faseamento2CheckEdit.Checked)
					{
						empregadoresPendentes = empregadoresTransmissao.Where(p => !(((p.StatusControleS1000 == StatusControleEvento.Sucesso || p.StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1005 == StatusControleEvento.Sucesso || p.StatusControleS1005 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1010 == StatusControleEvento.Sucesso || p.StatusControleS1010 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1020 == StatusControleEvento.Sucesso || p.StatusControleS1020 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1070 == StatusControleEvento.Sucesso || p.StatusControleS1070 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS2200 == StatusControleEvento.Sucesso || p.StatusControleS2200 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS2300 == StatusControleEvento.Sucesso || p.StatusControleS2300 == StatusControleEvento.SucessoComAdvertencia)))).ToList();
					}
					else
					{
						empregadoresPendentes = empregadoresTransmissao.Where(p => !((p.StatusControleS1000 == StatusControleEvento.Sucesso || p.StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1005 == StatusControleEvento.Sucesso || p.StatusControleS1005 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1010 == StatusControleEvento.Sucesso || p.StatusControleS1010 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1020 == StatusControleEvento.Sucesso || p.StatusControleS1020 == StatusControleEvento.SucessoComAdvertencia) &&
								(p.StatusControleS1070 == StatusControleEvento.Sucesso || p.StatusControleS1070 == StatusControleEvento.SucessoComAdvertencia))).ToList();
					}
					string msgTransmissao = multiplosEmpregadores ? "Transmissão dos empregadores realizada" : "Transmissão do empregador realizada";
					string msgConclusao = (empregadoresPendentes.Count > 0) ? "com pendências" : "com sucesso";
					XtraMessageBox.Show($"{msgTransmissao} {msgConclusao}.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else //FALHOU
				{
					// When any employer has occurrences, those failures are reported instead of
					// the success or pending message.
					RelatarFalhasValidacao(empregadoresComOcorrencias);
				}
			}
			catch (Exception ex)
			{
				// Closes the splash before showing the error, so the message is not hidden behind
				// it.
				UtilitariosTelaSplash.Close(SplashScreenManager);
				XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				UtilitariosTelaSplash.Close(SplashScreenManager);
			}
		}

		#region Métodos

		/// <summary>
		/// Returns true after listing, one "- name" line each, the companies whose competence is
		/// not open; a null or empty result returns false. It closes the splash before the message
		/// box, and the caller stops the transmission when it returns true.
		/// </summary>
		private bool ExisteEmpresasForaCompetencia(List<EmpregadorCargaInicial> inEmpregadores)
		{
			List<string> empresasForaCompetencia = TabelaEmpregadorBLL.VerificarInexistenciaCompetencia(inEmpregadores);

			if (empresasForaCompetencia != null && empresasForaCompetencia.Count > 0)
			{
				string empresas = string.Empty;
				foreach (string empresa in empresasForaCompetencia)
				{
					empresas += $"- {empresa}\n";
				}

				string msg = empresasForaCompetencia.Count > 1 ?
					$"Para iniciar a Carga Inicial é necessário abrir a competência das empresas abaixo no Ixsatro Folha de Pagamento:\n{empresas}" :
					$"Para iniciar a Carga Inicial é necessário abrir a competência da empresa abaixo no Ixsatro Folha de Pagamento:\n{empresas}";

				UtilitariosTelaSplash.Close(SplashScreenManager);
				XtraMessageBox.Show(msg, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);

				return true;
			}

			return false;
		}

		#endregion
	}
}
