/*
 * Turns database rows about employers and their establishments into model objects for the
 * initial-load, messaging and period-closing screens. From those objects it works out whether each
 * employer is configured, which establishment is its matrix and what status its initial load has
 * reached. Most queries and updates go through the one TabelaEmpregadorDAL object the class holds,
 * and many public methods only reshape, mask or pass on what it returns. The three employer
 * loaders share one establishment-array layout, and each hands every employer to a
 * ConfigurarEmpregador overload once its establishments are filled. BuscarTransmissoesPorTabela is
 * the widest path: it joins each transmission with its occurrences and adds fields chosen by event
 * code.
 */
using System.Collections.Generic;
using DevExpress.Xpo.DB;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Eventos.Suporte;
using System.Linq;
using Newtonsoft.Json.Linq;
using System;
using Newtonsoft.Json;
using System.Text;

namespace eSocial.BLL
{
  public class TabelaEmpregadorBLL
  {
    /// <summary>
    /// Created with each BLL instance and never reassigned, so every call on one BLL object reaches
    /// the same DAL object.
    /// </summary>
    private TabelaEmpregadorDAL TabelaEmpregadorDAL = new TabelaEmpregadorDAL();

    /// <summary>
    /// Builds one EmpregadorCargaInicial per DAL row. Each row is read by position and needs 14
    /// values: 0 employer id, 1 person type, 2 environment, 3 a two-dimensional string array of
    /// establishments, 4 initial-load status, and 5 to 13 the control statuses from S-1000 to
    /// S-2300 in the order assigned below. A null from the DAL is passed on as null, while an empty
    /// result gives an empty list.
    /// </summary>
    public List<EmpregadorCargaInicial> BuscarEmpregadoresCargaInicial()
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresCargaInicial();

      if (resultRows == null)
        return null;

      List<EmpregadorCargaInicial> empregadoresCargaInicial = new List<EmpregadorCargaInicial>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorCargaInicial empregador = new EmpregadorCargaInicial();
        empregador.Estabelecimentos = new List<Estabelecimento>();
        object[] values = r.Values;

        // The id is set before the establishment loop because each inscription number picks its
        // mask from the length of this masked id.
        empregador.Id = Mascara.IdEmpregador(values[0].ToString());
        empregador.TipoPessoa = sbyte.Parse(values[1].ToString());
        // TipoAmbiente is filled before ConfigurarEmpregador runs, because that overload reads it
        // to decide whether the employer counts as configured.
        empregador.TipoAmbiente = values[2].ToString().ToTipoAmbiente();

        // The test compares the runtime type name, so only a string[,] is read as establishments.
        // Any other value in this column, such as a database null, leaves Estabelecimentos empty
        // and skips ConfigurarEmpregador. The matrix fields and Configurado then keep whatever the
        // constructor gave them.
        if (values[3].GetType().Name == "String[,]")
        {
          string[,] estabelecimentos = (string[,])values[3];
          // Row count of the array. Each row is one establishment with eight columns: code,
          // corporate name, inscription number, matrix indicator, matrix code, eSocial start,
          // Receita opening date and phasing group. Null code, name, inscription and date cells
          // become empty strings, which ConfigurarEmpregador then counts as inconsistent.
          for (int i = 0; i < estabelecimentos.GetLongLength(0); i++)
          {
            Estabelecimento estab = new Estabelecimento();
            estab.Id = estabelecimentos[i, 0] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 0]);
            estab.RazaoSocial = estabelecimentos[i, 1] == null ? string.Empty : estabelecimentos[i, 1];

            if (estabelecimentos[i, 2] == null)
              estab.NumeroInscricao = string.Empty;
            else
              estab.NumeroInscricao = empregador.Id.Length == 10
                ? Mascara.Aplicar(TipoMascara.CNPJ, estabelecimentos[i, 2])
                : Mascara.Aplicar(TipoMascara.CAEPF, estabelecimentos[i, 2]);

            estab.IndicativoMatriz = estabelecimentos[i, 3].ToIndicativoMatriz();
            estab.Matriz = estabelecimentos[i, 4] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 4]);
            estab.InicioEsocial = estabelecimentos[i, 5] == null ? string.Empty : Mascara.Aplicar(TipoMascara.Competencia, estabelecimentos[i, 5].ToString());
            // The date is stored as day/month/year text. ConfigurarGrupoFaseamento later parses
            // this same text back with DateTime.TryParse, so the two formats must stay compatible.
            estab.DataAberturaReceita = estabelecimentos[i, 6] == null ? string.Empty : Convert.ToDateTime(estabelecimentos[i, 6]).ToString("dd/MM/yyyy");
            estab.GrupoFaseamento = estabelecimentos[i, 7].ToGrupoFaseamento();
            empregador.Estabelecimentos.Add(estab);
          }

          // Called once per employer after every establishment is in the list, because the
          // duplicate, matrix-count and completeness checks look at the whole list.
          ConfigurarEmpregador(empregador);
        }

        // Columns 4 to 13 are read by position. Reordering the query's select list would assign
        // these statuses to the wrong events.
        empregador.StatusCargaInicial = values[4].ToString().ToStatusCargaInicial();
        empregador.StatusControleS1000 = values[5].ToString().ToStatusControleEvento();
        empregador.StatusControleS1005 = values[6].ToString().ToStatusControleEvento();
        empregador.StatusControleS1010 = values[7].ToString().ToStatusControleEvento();
        empregador.StatusControleS1020 = values[8].ToString().ToStatusControleEvento();
        empregador.StatusControleS1030 = values[9].ToString().ToStatusControleEvento();
        empregador.StatusControleS1050 = values[10].ToString().ToStatusControleEvento();
        empregador.StatusControleS1070 = values[11].ToString().ToStatusControleEvento();
        empregador.StatusControleS2200 = values[12].ToString().ToStatusControleEvento();
        empregador.StatusControleS2300 = values[13].ToString().ToStatusControleEvento();
        // Every initial-load employer starts with an empty, non-null occurrence list.
        empregador.Ocorrencias = new List<Ocorrencia>();

        empregadoresCargaInicial.Add(empregador);
      }

      return empregadoresCargaInicial;
    }

    /// <summary>
    /// Reads three values per row: 0 company code, masked as EmpresaFuncionario, 1 employer id and
    /// 2 corporate name. A null from the DAL returns null. No establishment data or configuration
    /// step is involved.
    /// </summary>
    public List<EmpregadorFiltro> BuscarEmpregadoresFiltroCargaInicial()
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresFiltroCargaInicial();

      if (resultRows == null)
        return null;

      List<EmpregadorFiltro> empregadoresFiltro = new List<EmpregadorFiltro>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorFiltro filtro = new EmpregadorFiltro();
        filtro.IdEmpresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, r.Values[0].ToString());
        filtro.Id = Mascara.IdEmpregador(r.Values[1].ToString());
        filtro.RazaoSocial = r.Values[2].ToString();

        empregadoresFiltro.Add(filtro);
      }

      return empregadoresFiltro;
    }

    /// <summary>
    /// Uses the same establishment layout and configuration step as the initial-load loader, but
    /// each row carries six values: id, person type, environment, establishment array, messaging
    /// status and the S-1000 control status.
    /// </summary>
    public List<EmpregadorMensageria> BuscarEmpregadoresMensageria()
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresMensageria();

      if (resultRows == null)
        return null;

      List<EmpregadorMensageria> empregadoresMensageria = new List<EmpregadorMensageria>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorMensageria empregador = new EmpregadorMensageria();
        empregador.Estabelecimentos = new List<Estabelecimento>();
        object[] values = r.Values;

        empregador.Id = Mascara.IdEmpregador(values[0].ToString());
        empregador.TipoPessoa = sbyte.Parse(values[1].ToString());
        empregador.TipoAmbiente = values[2].ToString().ToTipoAmbiente();

        if (values[3].GetType().Name == "String[,]")
        {
          string[,] estabelecimentos = (string[,])values[3];
          for (int i = 0; i < estabelecimentos.GetLongLength(0); i++)
          {
            Estabelecimento estab = new Estabelecimento();
            estab.Id = estabelecimentos[i, 0] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 0]);
            estab.RazaoSocial = estabelecimentos[i, 1] == null ? string.Empty : estabelecimentos[i, 1];

            if (estabelecimentos[i, 2] == null)
              estab.NumeroInscricao = string.Empty;
            else
              estab.NumeroInscricao = empregador.Id.Length == 10
                ? Mascara.Aplicar(TipoMascara.CNPJ, estabelecimentos[i, 2])
                : Mascara.Aplicar(TipoMascara.CAEPF, estabelecimentos[i, 2]);

            estab.IndicativoMatriz = estabelecimentos[i, 3].ToIndicativoMatriz();
            estab.Matriz = estabelecimentos[i, 4] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 4]);
            estab.InicioEsocial = estabelecimentos[i, 5] == null ? string.Empty : Mascara.Aplicar(TipoMascara.Competencia, estabelecimentos[i, 5].ToString());
            estab.DataAberturaReceita = estabelecimentos[i, 6] == null ? string.Empty : Convert.ToDateTime(estabelecimentos[i, 6]).ToString("dd/MM/yyyy");
            estab.GrupoFaseamento = estabelecimentos[i, 7].ToGrupoFaseamento();
            empregador.Estabelecimentos.Add(estab);
          }

          ConfigurarEmpregador(empregador);
        }

        empregador.StatusMensageria = values[4].ToString().ToStatusMensageria();
        empregador.StatusControleS1000 = values[5].ToString().ToStatusControleEvento();

        empregadoresMensageria.Add(empregador);
      }

      return empregadoresMensageria;
    }

    /// <summary>
    /// Handles rows the same way as BuscarEmpregadoresFiltroCargaInicial; only the DAL query
    /// differs.
    /// </summary>
    public List<EmpregadorFiltro> BuscarEmpregadoresFiltroMensageria()
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresFiltroMensageria();

      if (resultRows == null)
        return null;

      List<EmpregadorFiltro> empregadoresFiltro = new List<EmpregadorFiltro>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorFiltro filtro = new EmpregadorFiltro();
        filtro.IdEmpresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, r.Values[0].ToString());
        filtro.Id = Mascara.IdEmpregador(r.Values[1].ToString());
        filtro.RazaoSocial = r.Values[2].ToString();

        empregadoresFiltro.Add(filtro);
      }

      return empregadoresFiltro;
    }

    /// <summary>
    /// A Mensal apuração queries with Parametro.Competencia as the period, and every other
    /// IndicativoApuracao uses Parametro.Exercicio. Both enums go to the DAL as their integer
    /// values. Each row holds six values: id, person type, establishment array, closing status,
    /// S-1000 status, and the movement flag, which is kept as raw text.
    /// </summary>
    public List<EmpregadorControleFechamento> BuscarEmpregadoresControleFechamento(IndicativoApuracao inIndicativoApuracao, IndicativoEmpregador inIndicativoEmpregador)
    {
      string periodoApuracao = inIndicativoApuracao == IndicativoApuracao.Mensal
        ? Parametro.Competencia
        : Parametro.Exercicio;

      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresControleFechamento((int)inIndicativoApuracao, periodoApuracao, (int)inIndicativoEmpregador);

      if (resultRows == null)
        return null;

      List<EmpregadorControleFechamento> empregadoresControleFechamento = new List<EmpregadorControleFechamento>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorControleFechamento empregador = new EmpregadorControleFechamento();
        empregador.Estabelecimentos = new List<Estabelecimento>();
        object[] values = r.Values;

        empregador.Id = Mascara.IdEmpregador(values[0].ToString());
        empregador.TipoPessoa = sbyte.Parse(values[1].ToString());

        if (values[2].GetType().Name == "String[,]")
        {
          string[,] estabelecimentos = (string[,])values[2];
          // This array layout differs from the other loaders. Column 5 is the Receita opening
          // date, 6 is the blocked competence and 7 is the phasing group, and there is no eSocial
          // start column.
          for (int i = 0; i < estabelecimentos.GetLongLength(0); i++)
          {
            Estabelecimento estab = new Estabelecimento();
            estab.Id = estabelecimentos[i, 0] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 0]);
            estab.RazaoSocial = estabelecimentos[i, 1] == null ? string.Empty : estabelecimentos[i, 1];

            if (estabelecimentos[i, 2] == null)
              estab.NumeroInscricao = string.Empty;
            else
              estab.NumeroInscricao = empregador.Id.Length == 10
                ? Mascara.Aplicar(TipoMascara.CNPJ, estabelecimentos[i, 2])
                : Mascara.Aplicar(TipoMascara.CAEPF, estabelecimentos[i, 2]);

            estab.IndicativoMatriz = estabelecimentos[i, 3].ToIndicativoMatriz();
            estab.Matriz = estabelecimentos[i, 4] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 4]);
            estab.DataAberturaReceita = estabelecimentos[i, 5] == null ? string.Empty : Convert.ToDateTime(estabelecimentos[i, 5]).ToString("dd/MM/yyyy");
            // The blocked competence is kept as stored, without the Competencia mask that the
            // other loaders apply to InicioEsocial.
            estab.CompetenciaBloqueada = estabelecimentos[i, 6] == null ? string.Empty : estabelecimentos[i, 6];
            estab.GrupoFaseamento = estabelecimentos[i, 7].ToGrupoFaseamento();
            empregador.Estabelecimentos.Add(estab);
          }

          // This overload has no environment check, so a consistent establishment list alone is
          // enough to set Configurado to true.
          ConfigurarEmpregador(empregador);
        }

        empregador.StatusControleFechamento = values[3].ToString().ToStatusControleFechamento();
        // Must come after the status assignment above, because the flag is derived from that
        // status together with the indicator passed in.
        empregador.LiberadoTransmitir = EmpregadorLiberadoTransmitirFechamento(inIndicativoEmpregador, empregador.StatusControleFechamento);
        empregador.StatusControleS1000 = values[4].ToString().ToStatusControleEvento();
        empregador.PossuiMovimento = values[5].ToString();

        empregadoresControleFechamento.Add(empregador);
      }

      return empregadoresControleFechamento;
    }

    public bool EmpregadorLiberadoTransmitirFechamento(IndicativoEmpregador inIndicativoEmpregador, StatusControleFechamento inStatusControleFechamento)
    {
      return (inIndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase
          && (inStatusControleFechamento == StatusControleFechamento.FechamentoPendente ||
          inStatusControleFechamento == StatusControleFechamento.FechamentoComFalha))
        ||
        (inIndicativoEmpregador == IndicativoEmpregador.EstabelecimentoForaBase
        && (inStatusControleFechamento == StatusControleFechamento.FechamentoPendente ||
        inStatusControleFechamento == StatusControleFechamento.FechamentoComFalha ||
        inStatusControleFechamento == StatusControleFechamento.PeriodoReaberto ||
        inStatusControleFechamento == StatusControleFechamento.PendenteConcluirPeriodicos));
    }

    /// <summary>
    /// Same three-value reshaping as the other filter loaders, with the employer indicator sent to
    /// the DAL as its integer value.
    /// </summary>
    public List<EmpregadorFiltro> BuscarEmpregadoresFiltroControleFechamento(IndicativoEmpregador inIndicativoEmpregador)
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresFiltroControleFechamento((int)inIndicativoEmpregador);

      if (resultRows == null)
        return null;

      List<EmpregadorFiltro> empregadoresFiltro = new List<EmpregadorFiltro>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorFiltro filtro = new EmpregadorFiltro();
        filtro.IdEmpresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, r.Values[0].ToString());
        filtro.Id = Mascara.IdEmpregador(r.Values[1].ToString());
        filtro.RazaoSocial = r.Values[2].ToString();

        empregadoresFiltro.Add(filtro);
      }

      return empregadoresFiltro;
    }

    /// <summary>
    /// Treats inEstabelecimento as the chosen matrix, rewrites every establishment of the employer
    /// around it, and then saves the whole employer. If the chosen one is Matriz or
    /// MatrizComFilialFora, the others become Filial. If it is FilialComMatrizForaComProcuracao,
    /// they become FilialComMatrizFora. Any other indicator returns at once, with nothing changed
    /// or saved.
    /// </summary>
    public void ConfigurarIndicativoMatriz(EmpregadorCargaInicial inEmpregadorCargaInicial, Estabelecimento inEstabelecimento)
    {
      IndicativoMatriz indicativoMatriz = IndicativoMatriz.None;

      if (inEstabelecimento.IndicativoMatriz == IndicativoMatriz.Matriz || (inEstabelecimento.IndicativoMatriz == IndicativoMatriz.MatrizComFilialFora))
      {
        indicativoMatriz = IndicativoMatriz.Filial;
      }
      else if (inEstabelecimento.IndicativoMatriz == IndicativoMatriz.FilialComMatrizForaComProcuracao)
      {
        indicativoMatriz = IndicativoMatriz.FilialComMatrizFora;
      }
      else
      {
        return;
      }

      foreach (Estabelecimento estab in inEmpregadorCargaInicial.Estabelecimentos)
      {
        // Every establishment gets the chosen code as its Matriz, the chosen one included.
        estab.Matriz = inEstabelecimento.Id;

        // The other establishments are told apart by inscription number, not by code or reference.
        // An establishment that shares the chosen one's inscription therefore keeps its own
        // indicator.
        if (estab.NumeroInscricao != inEstabelecimento.NumeroInscricao)
        {
          estab.IndicativoMatriz = indicativoMatriz;
        }
      }

      TabelaEmpregadorDAL.AtualizarIndicativoMatriz(inEmpregadorCargaInicial);
    }

    /// <summary>
    /// Spreads the chosen establishment's phasing group over the employer and saves the result. A
    /// Grupo8 choice is saved with the establishments unchanged. For any other group, the cut-off
    /// date comes from CronogramaDAL.BuscarInicioFaseGrupo for that group with 3 as second
    /// argument. Establishments opened strictly after the cut-off become Grupo8, and the rest take
    /// the chosen group.
    /// </summary>
    public void ConfigurarGrupoFaseamento(EmpregadorCargaInicial inEmpregadorCargaInicial, Estabelecimento inEstabelecimento)
    {

      GrupoFaseamento grupoFaseMatriz = inEstabelecimento.GrupoFaseamento;

      if (grupoFaseMatriz == GrupoFaseamento.Grupo8)
      {
        TabelaEmpregadorDAL.AtualizarGrupoFaseamento(inEmpregadorCargaInicial);
      }
      else
      {
        DateTime dtCorte = new CronogramaDAL().BuscarInicioFaseGrupo(grupoFaseMatriz, 3);
        foreach (var s in inEmpregadorCargaInicial.Estabelecimentos)
        {
          // The date is parsed with the current culture from the dd/MM/yyyy text the loaders
          // write. An empty or unparseable date leaves that establishment's group as it was.
          // Example: opening one day after the cut-off gives Grupo8, while opening on the cut-off
          // day itself keeps the chosen group because the comparison is strict.
          if (DateTime.TryParse(s.DataAberturaReceita, out DateTime dtInic))
          {
            if (dtInic > dtCorte)
            {
              s.GrupoFaseamento = GrupoFaseamento.Grupo8;
            }
            else
            {
              s.GrupoFaseamento = grupoFaseMatriz;
            }
          }
        }
        TabelaEmpregadorDAL.AtualizarGrupoFaseamento(inEmpregadorCargaInicial);
      }
    }

    /// <summary>
    /// Decides whether an initial-load employer has a usable matrix and, if so, fills the matrix
    /// summary fields from it. Three conditions must hold: inscription numbers must be unique,
    /// exactly one establishment must carry a matrix-type indicator (Matriz, MatrizComFilialFora or
    /// FilialComMatrizForaComProcuracao), and no establishment may have an empty code, name,
    /// inscription or opening date, or a None indicator or group.
    /// </summary>
    public void ConfigurarEmpregador(EmpregadorCargaInicial inEmpregadorCargaInicial)
    {
      List<string> cnpjCei = new List<string>();
      foreach (Estabelecimento estab in inEmpregadorCargaInicial.Estabelecimentos)
      {
        cnpjCei.Add(estab.NumeroInscricao);
      }
      // Groups identical inscription numbers, and any group of two or more counts as a duplicate.
      // Empty strings group together too, so two establishments whose inscription was null in the
      // database already count as duplicates.
      List<string> duplicatas = cnpjCei.GroupBy(x => x)
                  .Where(group => group.Count() > 1)
                  .Select(group => group.Key).ToList();
      // On duplicates the method returns without touching the matrix fields or Configurado. They
      // keep their previous values instead of being cleared as in the else branch below.
      if (duplicatas.Count() > 0)
      {
        return;
      }

      List<Estabelecimento> matrizes = inEmpregadorCargaInicial.Estabelecimentos.FindAll(estab =>
                estab.IndicativoMatriz == IndicativoMatriz.Matriz ||
                estab.IndicativoMatriz == IndicativoMatriz.MatrizComFilialFora ||
                estab.IndicativoMatriz == IndicativoMatriz.FilialComMatrizForaComProcuracao);
      List<Estabelecimento> inconsistentes = inEmpregadorCargaInicial.Estabelecimentos.FindAll(estab => string.IsNullOrEmpty(estab.Id) ||
                                                                                                     string.IsNullOrEmpty(estab.RazaoSocial) ||
                                                                                                     string.IsNullOrEmpty(estab.NumeroInscricao) ||
                                                                                                     estab.IndicativoMatriz == IndicativoMatriz.None ||
                                                                                                     string.IsNullOrEmpty(estab.DataAberturaReceita) || estab.GrupoFaseamento == GrupoFaseamento.None);

      // Example: three establishments, one Matriz and two Filial, all fields filled, so the Matriz
      // supplies the summary. Two Matriz, none, or one Filial with an empty opening date would
      // send control to the clearing branch instead.
      if (matrizes.Count == 1 && inconsistentes.Count == 0)
      {
        inEmpregadorCargaInicial.IdEstabelecimentoMatriz = matrizes[0].Id;
        inEmpregadorCargaInicial.RazaoSocialMatriz = matrizes[0].RazaoSocial;
        inEmpregadorCargaInicial.NumeroInscricaoEstabelecimentoMatriz = matrizes[0].NumeroInscricao;
        inEmpregadorCargaInicial.DataAberturaReceitaEstabelecimentoMatriz = matrizes[0].DataAberturaReceita;
        inEmpregadorCargaInicial.GrupoEstabelecimentoMatriz = matrizes[0].GrupoFaseamento;

        bool tipoAmbEmpregadorRestrito = inEmpregadorCargaInicial.TipoAmbiente == TipoAmbiente.ProducaoRestrita;
        bool tipoAmbParametroRestrito = Parametro.TipoAmbiente == TipoAmbiente.ProducaoRestrita;
        // Configurado becomes true in three cases: the employer's environment is ProducaoRestrita,
        // the global parameter is not ProducaoRestrita, or the employer's environment is None. If
        // the employer has any other environment while the parameter is ProducaoRestrita, the
        // matrix fields are filled but Configurado is not assigned here.
        if (tipoAmbEmpregadorRestrito || !tipoAmbParametroRestrito || inEmpregadorCargaInicial.TipoAmbiente == TipoAmbiente.None)
          inEmpregadorCargaInicial.Configurado = true;
      }
      else
      {
        inEmpregadorCargaInicial.IdEstabelecimentoMatriz = string.Empty;
        inEmpregadorCargaInicial.RazaoSocialMatriz = string.Empty;
        inEmpregadorCargaInicial.NumeroInscricaoEstabelecimentoMatriz = string.Empty;
        inEmpregadorCargaInicial.DataAberturaReceitaEstabelecimentoMatriz = string.Empty;
        inEmpregadorCargaInicial.GrupoEstabelecimentoMatriz = GrupoFaseamento.None;
        inEmpregadorCargaInicial.Configurado = false;
      }
    }

    /// <summary>
    /// Applies the same checks and fills the same matrix fields as the initial-load overload,
    /// including the early return on duplicate inscriptions and the environment condition on
    /// Configurado. Only the parameter type differs.
    /// </summary>
    public void ConfigurarEmpregador(EmpregadorMensageria inEmpregadorMensageria)
    {
      List<string> cnpjCei = new List<string>();
      foreach (Estabelecimento estab in inEmpregadorMensageria.Estabelecimentos)
      {
        cnpjCei.Add(estab.NumeroInscricao);
      }
      List<string> duplicatas = cnpjCei.GroupBy(x => x).Where(group => group.Count() > 1).Select(group => group.Key).ToList();

      if (duplicatas.Count() > 0)
      {
        return;
      }

      List<Estabelecimento> matrizes = inEmpregadorMensageria.Estabelecimentos.FindAll(estab =>
                      estab.IndicativoMatriz == IndicativoMatriz.Matriz ||
                      estab.IndicativoMatriz == IndicativoMatriz.MatrizComFilialFora ||
                      estab.IndicativoMatriz == IndicativoMatriz.FilialComMatrizForaComProcuracao);
      List<Estabelecimento> inconsistentes = inEmpregadorMensageria.Estabelecimentos.FindAll(estab => string.IsNullOrEmpty(estab.Id) ||
                                                                                                     string.IsNullOrEmpty(estab.RazaoSocial) ||
                                                                                                     string.IsNullOrEmpty(estab.NumeroInscricao) ||
                                                                                                     estab.IndicativoMatriz == IndicativoMatriz.None ||
                                                                                                     string.IsNullOrEmpty(estab.DataAberturaReceita) || estab.GrupoFaseamento == GrupoFaseamento.None);

      if (matrizes.Count == 1 && inconsistentes.Count == 0)
      {
        inEmpregadorMensageria.IdEstabelecimentoMatriz = matrizes[0].Id;
        inEmpregadorMensageria.RazaoSocialMatriz = matrizes[0].RazaoSocial;
        inEmpregadorMensageria.NumeroInscricaoEstabelecimentoMatriz = matrizes[0].NumeroInscricao;
        inEmpregadorMensageria.DataAberturaReceitaEstabelecimentoMatriz = matrizes[0].DataAberturaReceita;
        inEmpregadorMensageria.GrupoEstabelecimentoMatriz = matrizes[0].GrupoFaseamento;

        bool tipoAmbEmpregadorRestrito = inEmpregadorMensageria.TipoAmbiente == TipoAmbiente.ProducaoRestrita;
        bool tipoAmbParametroRestrito = Parametro.TipoAmbiente == TipoAmbiente.ProducaoRestrita;
        if (tipoAmbEmpregadorRestrito || !tipoAmbParametroRestrito || inEmpregadorMensageria.TipoAmbiente == TipoAmbiente.None)
          inEmpregadorMensageria.Configurado = true;
      }
      else
      {
        inEmpregadorMensageria.IdEstabelecimentoMatriz = string.Empty;
        inEmpregadorMensageria.RazaoSocialMatriz = string.Empty;
        inEmpregadorMensageria.NumeroInscricaoEstabelecimentoMatriz = string.Empty;
        inEmpregadorMensageria.DataAberturaReceitaEstabelecimentoMatriz = string.Empty;
        inEmpregadorMensageria.GrupoEstabelecimentoMatriz = GrupoFaseamento.None;
        inEmpregadorMensageria.Configurado = false;
      }
    }

    /// <summary>
    /// Applies the same duplicate, matrix and completeness checks as the other overloads, but with
    /// no environment condition: passing them sets Configurado to true.
    /// </summary>
    public void ConfigurarEmpregador(EmpregadorControleFechamento inEmpregadorControleFechamento)
    {
      List<string> cnpjCei = new List<string>();
      foreach (Estabelecimento estab in inEmpregadorControleFechamento.Estabelecimentos)
      {
        cnpjCei.Add(estab.NumeroInscricao);
      }
      List<string> duplicatas = cnpjCei.GroupBy(x => x).Where(group => group.Count() > 1).Select(group => group.Key).ToList();

      if (duplicatas.Count() > 0)
      {
        return;
      }

      List<Estabelecimento> matrizes = inEmpregadorControleFechamento.Estabelecimentos.FindAll(estab =>
                                    estab.IndicativoMatriz == IndicativoMatriz.Matriz ||
                                    estab.IndicativoMatriz == IndicativoMatriz.MatrizComFilialFora ||
                                    estab.IndicativoMatriz == IndicativoMatriz.FilialComMatrizForaComProcuracao);
      List<Estabelecimento> inconsistentes = inEmpregadorControleFechamento.Estabelecimentos.FindAll(estab => string.IsNullOrEmpty(estab.Id) ||
                                                                                                               string.IsNullOrEmpty(estab.RazaoSocial) ||
                                                                                                               string.IsNullOrEmpty(estab.NumeroInscricao) ||
                                                                                                               estab.IndicativoMatriz == IndicativoMatriz.None ||
                                                                                                               string.IsNullOrEmpty(estab.DataAberturaReceita) || estab.GrupoFaseamento == GrupoFaseamento.None);

      if (matrizes.Count == 1 && inconsistentes.Count == 0)
      {
        inEmpregadorControleFechamento.IdEstabelecimentoMatriz = matrizes[0].Id;
        inEmpregadorControleFechamento.RazaoSocialMatriz = matrizes[0].RazaoSocial;
        inEmpregadorControleFechamento.NumeroInscricaoEstabelecimentoMatriz = matrizes[0].NumeroInscricao;
        inEmpregadorControleFechamento.DataAberturaReceitaEstabelecimentoMatriz = matrizes[0].DataAberturaReceita;
        inEmpregadorControleFechamento.GrupoEstabelecimentoMatriz = matrizes[0].GrupoFaseamento;
        inEmpregadorControleFechamento.Configurado = true;
      }
      else
      {
        inEmpregadorControleFechamento.IdEstabelecimentoMatriz = string.Empty;
        inEmpregadorControleFechamento.RazaoSocialMatriz = string.Empty;
        inEmpregadorControleFechamento.NumeroInscricaoEstabelecimentoMatriz = string.Empty;
        inEmpregadorControleFechamento.DataAberturaReceitaEstabelecimentoMatriz = string.Empty;
        inEmpregadorControleFechamento.GrupoEstabelecimentoMatriz = GrupoFaseamento.None;
        inEmpregadorControleFechamento.Configurado = false;
      }
    }

    /// <summary>
    /// Lists one event type's transmissions for an employer. Each becomes a ConsultaEvento carrying
    /// its send and processing results, its occurrences and fields specific to that event. If the
    /// event type, employer id or matrix name is empty, the method returns null before querying.
    /// Rows arrive as dictionaries keyed by lower-case column names, and reading an absent key
    /// throws, so each event's query must supply every column its case reads.
    /// </summary>
    public List<ConsultaEvento> BuscarTransmissoesPorTabela(string inTipoEvento, string inIdEmpregador, string inRazaoSocialMatriz, bool inBuscarHistoricoCompleto, bool inExportacaoXML = false)
    {
      if (string.IsNullOrEmpty(inTipoEvento) || string.IsNullOrEmpty(inIdEmpregador) || string.IsNullOrEmpty(inRazaoSocialMatriz))
        return null;

      // inTipoEvento is passed through unchanged and is also the switch key below, so it must be
      // the code without a hyphen, such as S1200 or S1200A.
      List<Dictionary<string, object>> transmissoes = TabelaEmpregadorDAL.BuscarTransmissoesPorTabela(inTipoEvento, inIdEmpregador, inBuscarHistoricoCompleto, inExportacaoXML);
      List<ConsultaEvento> registros = new List<ConsultaEvento>();
      for (int i = 0; i < transmissoes.Count; i++)
      {
        Dictionary<string, object> t = transmissoes[i];
        ConsultaEvento registro = new ConsultaEvento();

        registro.IdEmpregador = inIdEmpregador;
        registro.RazaoSocialMatriz = inRazaoSocialMatriz;

        registro.IdEvento = t["idevento"].ToString();
        // Each date is assigned only when its text parses; otherwise the property keeps the value
        // ConsultaEvento gives it.
        if (DateTime.TryParse(t["dataenvio"].ToString(), out DateTime dataEnvio))
        {
          registro.DataEnvio = dataEnvio;
        }
        registro.CdRespostaEnvio = t["cdrespostaenvio"].ToString();
        registro.RespostaEnvio = t["descrespostaenvio"].ToString();
        registro.Protocolo = t["protocolo"].ToString();

        if (DateTime.TryParse(t["dataprocessamento"].ToString(), out DateTime dataProcessamento))
        {
          registro.DataProcessamento = dataProcessamento;
        }
        registro.CdRespostaProcessamento = t["cdrespostaprocessamento"].ToString();
        registro.RespostaProcessamento = t["descrespostaprocessamento"].ToString();
        registro.Recibo = t["recibo"].ToString();
        // Turns the stored operation code into a label whose wording depends on whether the event
        // is a table event; see ToOperacao.
        registro.Operacao = ToOperacao(t["operacao"].ToString(), inTipoEvento);
        registro.EventoEnvio = t["evento_envio"].ToString();
        registro.EventoRetorno = t["evento_retorno"].ToString();
        // The stored flag counts as set only when it converts to -1. Any other number, including
        // 1, reads as not adjusted.
        registro.AjusteManual = Convert.ToSByte(t["ajustemanual"]) == -1;
        registro.AjusteManualTexto = registro.AjusteManual ? "Sim" : "Não";
        registro.Status = t["status"].ToString().ToStatusEvento();

        // Makes one extra DAL query per transmission, so the cost grows with the number of rows
        // returned.
        List<SelectStatementResultRow> ocorrencias = TabelaEmpregadorDAL.BuscarOcorrenciasPorIdEvento(registro.IdEvento);
        registro.Ocorrencias = new List<Ocorrencia>();
        for (int j = 0; j < ocorrencias.Count; j++)
        {
          Ocorrencia ocorrencia = new Ocorrencia()
          {
            Tipo = ocorrencias[j].Values[0].ToString(),
            Codigo = ocorrencias[j].Values[1].ToString(),
            Descricao = ocorrencias[j].Values[2].ToString(),
            LocalizacaoCampoInvalidoEsocial = ocorrencias[j].Values[3].ToString()
          };

          if (!string.IsNullOrEmpty(ocorrencia.LocalizacaoCampoInvalidoEsocial))
          {
            // The location is split on '/'. The last segment, with '@' removed, is the field; the
            // one before it is the first parent and the one before that the second parent, each
            // cut at '[' to drop an index. Example: 'a/b[2]/c/@d' gives field 'd', first parent
            // 'c' and second parent 'b'. A location with fewer than three segments makes the
            // parent lookups throw.
            string[] caminhoCampo = ocorrencia.LocalizacaoCampoInvalidoEsocial.Split('/');
            ocorrencia.PrimeiroPaiCampoInvalidoEsocial = caminhoCampo[caminhoCampo.Length - 2].Split('[').FirstOrDefault();
            ocorrencia.SegundoPaiCampoInvalidoEsocial = caminhoCampo[caminhoCampo.Length - 3].Split('[').FirstOrDefault();
            ocorrencia.CampoInvalidoEsocial = caminhoCampo.LastOrDefault().Replace("@", string.Empty);
          }

          registro.Ocorrencias.Add(ocorrencia);
        }

        //Adicionar informações específicas por evento
        switch (inTipoEvento)
        {
          // Each case sets the hyphenated event code, reads the columns that event's query
          // provides, and runs the matching event class's TratarMensagens over the occurrences. An
          // event type without a case still yields a record that holds only the common fields.
          case "S1000":
            registro.CodigoEvento = "S-1000";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            new eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1005":
            registro.CodigoEvento = "S-1005";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Departamento = (t["departamento"].ToString() == "-") ? "N/A" : Mascara.Aplicar(TipoMascara.Departamento, t["departamento"].ToString());
            new eSocial.Model.Eventos.Classes.evtTabEstab.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1010":
            registro.CodigoEvento = "S-1010";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            // (int) is an unboxing cast, so eventogd must arrive from the DAL boxed as exactly an
            // int; a long or decimal would throw InvalidCastException. The same holds for funcao
            // and horario.
            registro.CodigoRubrica = (int)t["eventogd"];
            new eSocial.Model.Eventos.Classes.evtTabRubrica.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1020":
            registro.CodigoEvento = "S-1020";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            registro.CodigoLotacao = t["codigolotacao"].ToString();
            registro.IdentificacaoLotacao = t["identificacao"].ToString();
            new eSocial.Model.Eventos.Classes.evtTabLotacao.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1030":
            registro.CodigoEvento = "S-1030";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            registro.CodigoCargo = (int)t["funcao"];
            new eSocial.Model.Eventos.Classes.evtTabCargo.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1050":
            registro.CodigoEvento = "S-1050";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            registro.CodigoHorario = (int)t["horario"];
            new eSocial.Model.Eventos.Classes.evtTabHorTur.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1070":
            registro.CodigoEvento = "S-1070";
            registro.InicioValidade = Mascara.Aplicar(TipoMascara.Competencia, t["iniciovalidade"].ToString());
            string tipoProcesso = t["tipoprocesso"].ToString();
            string numeroProcesso = t["numeroprocesso"].ToString();

            // Process type codes 1 to 4 each map to a label and a number format. An unknown code
            // leaves both TipoProcesso and NumeroProcesso unset.
            switch (tipoProcesso)
            {
              case "1":
                registro.TipoProcesso = "Administrativo";
                registro.NumeroProcesso = numeroProcesso;
                break;
              case "2":
                registro.TipoProcesso = "Judicial";
                registro.NumeroProcesso = MascaraRegex.MascaraProcessoTrabalhista(numeroProcesso);
                break;
              case "3":
                registro.TipoProcesso = "Número Benefício INSS";
                registro.NumeroProcesso = Mascara.Aplicar(TipoMascara.ProcessoBeneficioINSS, numeroProcesso);
                break;
              case "4":
                registro.TipoProcesso = "Processo de FAP";
                registro.NumeroProcesso = numeroProcesso;
                break;
            }
            new eSocial.Model.Eventos.Classes.evtTabProcesso.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1200":
          // S1200A shares every step of S1200, including the displayed code S-1200.
          case "S1200A":
            registro.CodigoEvento = "S-1200";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());

            string funcionario = t["funcionario"].ToString();
            // The employee value is masked by its length: 6 characters get the EmpresaFuncionario
            // mask, 11 get the CPF mask, and any other length is shown as stored.
            switch (funcionario.Length)
            {
              case 6:
                registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, funcionario);
                break;
              case 11:
                registro.Funcionario = Mascara.Aplicar(TipoMascara.CPF, funcionario);
                break;
              default:
                registro.Funcionario = funcionario;
                break;
            }

            registro.Cpf = Mascara.Aplicar(TipoMascara.CPF, t["cpf"].ToString());
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            // This identification text goes into the error DeserializarEventoRetorno raises when
            // the stored return JSON has a bad escape sequence, so the message points to the
            // record.
            registro.EventoInfoCS = DeserializarEventoRetorno(t, "basetrab", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "basefgts", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            new eSocial.Model.Eventos.Classes.evtRemun.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1210":
            registro.CodigoEvento = "S-1210";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());

            string funcionario1210 = t["funcionario"].ToString();
            switch (funcionario1210.Length)
            {
              case 6:
                registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, funcionario1210);
                break;
              case 11:
                registro.Funcionario = Mascara.Aplicar(TipoMascara.CPF, funcionario1210);
                break;
              default:
                registro.Funcionario = funcionario1210;
                break;
            }

            registro.Cpf = Mascara.Aplicar(TipoMascara.CPF, t["cpf"].ToString());
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.EventoInfoIRRF = DeserializarEventoRetorno(t, "irrfbenef", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            new eSocial.Model.Eventos.Classes.evtPgtos.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1250":
            registro.CodigoEvento = "S-1250";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            new eSocial.Model.Eventos.Classes.evtAqProd.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1260":
            registro.CodigoEvento = "S-1260";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            new eSocial.Model.Eventos.Classes.evtComProd.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1270":
            registro.CodigoEvento = "S-1270";
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            new eSocial.Model.Eventos.Classes.evtContratAvNP.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1280":
            registro.CodigoEvento = "S-1280";
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            // The continue applies to the enclosing for loop, so the record is dropped before it
            // is added. That happens for an annual record outside December, unless the call is for
            // XML export. Example: an annual S-1280 queried in June is left off the screen list
            // but kept in an export.
            if (!inExportacaoXML && registro.IndicativoApuracao == IndicativoApuracao.Anual && !Parametro.EhDezembro())
              continue;
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            new eSocial.Model.Eventos.Classes.evtInfoComplPer.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1295":
            registro.CodigoEvento = "S-1295";
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            if (!inExportacaoXML && registro.IndicativoApuracao == IndicativoApuracao.Anual && !Parametro.EhDezembro())
              continue;
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            registro.EventoInfoCS = DeserializarEventoRetorno(t, "cs", string.Empty);
            registro.EventoInfoIRRF = DeserializarEventoRetorno(t, "irrf", string.Empty);
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "fgts", string.Empty);
            new eSocial.Model.Eventos.Classes.evtTotConting.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1298":
            registro.CodigoEvento = "S-1298";
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            if (!inExportacaoXML && registro.IndicativoApuracao == IndicativoApuracao.Anual && !Parametro.EhDezembro())
              continue;
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            // Unlike the other cases, S1298 calls no TratarMensagens, so its occurrences keep
            // their stored texts.
            break;
          case "S1299":
            registro.CodigoEvento = "S-1299";

            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            if (!inExportacaoXML && registro.IndicativoApuracao == IndicativoApuracao.Anual && !Parametro.EhDezembro())
              continue;
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            registro.CompetenciaSemMovimento = t["competenciasemmovimento"].ToString();
            registro.EventoInfoCS = DeserializarEventoRetorno(t, "cs", string.Empty);
            registro.EventoInfoIRRF = DeserializarEventoRetorno(t, "irrf", string.Empty);
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "fgts", string.Empty);
            new eSocial.Model.Eventos.Classes.evtFechaEvPer.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S1300":
            registro.CodigoEvento = "S-1300";
            registro.IndicativoApuracao = t["indicativoapuracao"].ToString().ToIndicativoApuracao();
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            new eSocial.Model.Eventos.Classes.evtContrSindPatr.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2190":
            registro.CodigoEvento = "S-2190";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Cpf = Mascara.Aplicar(TipoMascara.CPF, t["cpf"].ToString());
            // Convert.ToDateTime throws on empty or non-date text, so this column must hold a date
            // on every S-2190 row. The same applies to the other required dates read the same way
            // below.
            registro.DataAdmissao = Convert.ToDateTime(t["dataadmissao"].ToString());
            registro.Matricula = t["matricula"].ToString();
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtAdmPrelim.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2200":
            registro.CodigoEvento = "S-2200";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtAdmissao.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2205":
            registro.CodigoEvento = "S-2205";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtAltCadastral.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2206":
            registro.CodigoEvento = "S-2206";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtAltContratual.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2210":
            registro.CodigoEvento = "S-2210";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataAcidente = Convert.ToDateTime(t["dataacidente"].ToString());
            registro.HoraAcidente = Mascara.Aplicar(TipoMascara.Hora, t["horaacidente"].ToString());
            string tipoCAT = t["tipocat"].ToString();
            // An unknown CAT type leaves TipoCat unset, unlike the ASO result below, which falls
            // back to "Não informado".
            switch (tipoCAT)
            {
              case "1":
                registro.TipoCat = "Inicial";
                break;
              case "2":
                registro.TipoCat = "Reabertura";
                break;
              case "3":
                registro.TipoCat = "Óbito";
                break;
            }
            new eSocial.Model.Eventos.Classes.evtCAT.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2220":
            registro.CodigoEvento = "S-2220";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataAso = Convert.ToDateTime(t["dataaso"].ToString());
            string resultadoAso = t["resultadoaso"].ToString();
            switch (resultadoAso)
            {
              case "1":
                registro.ResultadoAso = "Apto";
                break;
              case "2":
                registro.ResultadoAso = "Inapto";
                break;
              default:
                registro.ResultadoAso = "Não informado";
                break;
            }
            new eSocial.Model.Eventos.Classes.evtMonit.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2221":
            registro.CodigoEvento = "S-2221";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataExame = Convert.ToDateTime(t["dataexame"].ToString());
            new eSocial.Model.Eventos.Classes.evtToxic.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2230":
            registro.CodigoEvento = "S-2230";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataAfastamento = Convert.ToDateTime(t["dataafastamento"].ToString());
            registro.MotivoAfastamento = t["motivoafastamento"].ToString().ToMotivoAfastamento();
            registro.TipoAfastamento = t["tipoafastamento"].ToString().ToTipoAfastamento();
            registro.FimAfastamento = null;
            // FimAfastamento is reset to null first and filled only when the column text is
            // non-empty, so an open-ended leave shows no end date.
            if (!string.IsNullOrEmpty(t["fimafastamento"].ToString()))
              registro.FimAfastamento = Convert.ToDateTime(t["fimafastamento"].ToString());
            new eSocial.Model.Eventos.Classes.evtAfastTemp.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2240":
            registro.CodigoEvento = "S-2240";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataInicioCondicao = Convert.ToDateTime(t["datainiciocondicao"].ToString());
            new eSocial.Model.Eventos.Classes.evtExpRisco.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2250":
            registro.CodigoEvento = "S-2250";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.NumeroAvisoPrevio = t["numeroavisoprevio"].ToString();
            string tipoEvento = t["tipoeventoavisoprevio"].ToString();
            // Only code 2 means cancellation; every other value, empty included, is shown as
            // Comunicado.
            switch (tipoEvento)
            {
              case "2":
                registro.TipoEventoAvisoPrevio = "Cancelamento";
                break;
              default:
                registro.TipoEventoAvisoPrevio = "Comunicado";
                break;
            }
            new eSocial.Model.Eventos.Classes.evtAvPrevio.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2260":
            registro.CodigoEvento = "S-2260";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.Convocacao = t["convocacao"].ToString();
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtConvInterm.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2298":
            registro.CodigoEvento = "S-2298";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtReintegr.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2299":
            registro.CodigoEvento = "S-2299";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataDesligamento = Convert.ToDateTime(t["datadesligamento"].ToString());
            registro.EventoInfoCS = DeserializarEventoRetorno(t, "basetrab", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "basefgts", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            new eSocial.Model.Eventos.Classes.evtDeslig.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2300":
            registro.CodigoEvento = "S-2300";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtTSVInicio.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2306":
            registro.CodigoEvento = "S-2306";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            new eSocial.Model.Eventos.Classes.evtTSVAltContr.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2399":
            registro.CodigoEvento = "S-2399";
            registro.Empresa = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["empresa"].ToString());
            registro.Funcionario = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, t["funcionario"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.DataDesligamento = Convert.ToDateTime(t["datadesligamento"].ToString());
            registro.EventoInfoCS = DeserializarEventoRetorno(t, "basetrab", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "basefgts", $"Empresa: {registro.Empresa}\r\nFuncionário: {registro.Funcionario} - {registro.NomeFuncionario}");
            new eSocial.Model.Eventos.Classes.evtTSVTermino.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2500":
            registro.CodigoEvento = "S-2500";
            registro.NumeroProcesso = MascaraRegex.MascaraProcessoTrabalhista(t["nrprocesso"].ToString());
            registro.Cpf = Mascara.Aplicar(TipoMascara.CPF, t["cpf"].ToString());
            registro.NomeFuncionario = t["nomefuncionario"].ToString();
            registro.EventoInfoFGTS = DeserializarEventoRetorno(t, "fgtsproctrab", $"Processo: {registro.NumeroProcesso}\r\nFuncionário: {registro.Cpf} - {registro.NomeFuncionario}");
            new eSocial.Model.Eventos.Classes.evtProcTrab.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S2501":
            registro.CodigoEvento = "S-2501";
            registro.NumeroProcesso = MascaraRegex.MascaraProcessoTrabalhista(t["nrprocesso"].ToString());
            registro.PeriodoApuracao = t["periodoapuracao"].ToString();
            registro.EventoTribProcTrab = DeserializarEventoRetorno(t, "tribproctrab", $"Processo: {registro.NumeroProcesso}\r\nPeríodo: {registro.PeriodoApuracao}");
            new eSocial.Model.Eventos.Classes.evtContProc.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S3000":
            registro.CodigoEvento = "S-3000";
            registro.TipoEventoExcluido = t["tipoevento"].ToString();
            registro.IdentificacaoEventoExcluido = t["identificacao"].ToString();
            registro.ReciboExcluido = t["numeroreciboevento"].ToString();
            new eSocial.Model.Eventos.Classes.evtExclusao.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
          case "S3500":
            registro.CodigoEvento = "S-3500";
            registro.TipoEventoExcluido = t["tipoevento"].ToString();
            registro.NumeroProcesso = MascaraRegex.MascaraProcessoTrabalhista(t["nrprocesso"].ToString());
            registro.IdentificacaoEventoExcluido = t["identificacao"].ToString();
            registro.ReciboExcluido = t["numeroreciboevento"].ToString();
            new eSocial.Model.Eventos.Classes.evtExcProcTrab.eSocial().TratarMensagens(registro.Ocorrencias);
            break;
        }

        registros.Add(registro);
      }

      return registros;
    }

    /// <summary>
    /// Converts a JSON column to XML text with JsonConvert.DeserializeXmlNode and returns its
    /// InnerXml; an empty column gives an empty string. An exception whose message contains "Bad
    /// JSON escape sequence" is replaced by one naming the tag, the invalid character, the record
    /// identification and the original message. Any other exception is rethrown.
    /// </summary>
    private string DeserializarEventoRetorno(Dictionary<string, object> inDadosTransmissao, string inCampoEvento, string inIdentificacao)
    {
      try
      {
        return inDadosTransmissao[inCampoEvento].ToString() == string.Empty ? string.Empty : JsonConvert.DeserializeXmlNode(inDadosTransmissao[inCampoEvento].ToString()).InnerXml;
      }
      catch (Exception ex)
      {
        if (!ex.Message.Contains("Bad JSON escape sequence"))
          throw ex;

        // Both pieces are cut from the exception text by position. The tag is the last
        // dot-separated part before the first comma, with apostrophes removed. The character is
        // the first dot-separated part after the last colon.
        string campo = ex.Message.Split(',').FirstOrDefault().Split('.').LastOrDefault().Replace("'", string.Empty);
        string caracter = ex.Message.Split(':').LastOrDefault().Split('.').FirstOrDefault();

        string erro = $"A tag {campo} do evento de retorno {inCampoEvento} possui o seguinte caractere inválido: {caracter}\r\n\r\n" +
                      $"{inIdentificacao}\r\n\r\n" +
                      $"Erro: {ex.Message}";

        throw new Exception(erro);
      }
    }

    /// <summary>
    /// Maps operation codes and names in both directions. Codes 1 and 2 become Inclusão or
    /// Alteração for the listed table events, and Original or Retificação for any other type; 3 is
    /// always Exclusão. The lower-case names map back: inclusao and original to 1, alteracao and
    /// retificacao to 2. Anything else, including upper-case names, returns an empty string.
    /// Example: ToOperacao("2", "S1200") gives Retificação.
    /// </summary>
    public string ToOperacao(string inOperacao, string inTipoEvento)
    {
      string operacao = string.Empty;
      List<string> eventosTabelas = new List<string>() { "S1000", "S1005", "S1010", "S1020", "S1030", "S1050", "S1060", "S1070" };

      switch (inOperacao)
      {
        case "1":
          operacao = eventosTabelas.Contains(inTipoEvento) ? "Inclusão" : "Original";
          break;
        case "2":
          operacao = eventosTabelas.Contains(inTipoEvento) ? "Alteração" : "Retificação";
          break;
        case "3":
          operacao = "Exclusão";
          break;
        case "inclusao":
          operacao = "1";
          break;
        case "original":
          operacao = "1";
          break;
        case "alteracao":
          operacao = "2";
          break;
        case "retificacao":
          operacao = "2";
          break;
      }

      return operacao;
    }

    public Dictionary<string, object> BuscarStatusControleEventos(List<string> inCampos, string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.BuscarStatusControleEventos(inCampos, inIdEmpregador);
    }

    public void AtualizarStatusControleEvento(string inCampo, string inIdEmpregador, StatusControleEvento inStatusControleEvento)
    {
      TabelaEmpregadorDAL.AtualizarStatusControleEvento(inCampo, inIdEmpregador, inStatusControleEvento);
    }

    /// <summary>
    /// Derives the initial-load status from the control statuses, sets it on the object, and saves
    /// it with the employer id stripped by RgxNaoNumericos. The checks run in a fixed order and the
    /// first match wins: blocked S-1000, any failure, anything unsent, table events not all
    /// successful, both admission events blocked, admission events not both successful, and finally
    /// full completion. The S-1030 and S-1050 statuses take no part.
    /// </summary>
    public void ConsistirStatusCargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
    {
      string idEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty);

      if (inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.Bloqueado)
      {
        inEmpregadorCargaInicial.StatusCargaInicial = StatusCargaInicial.EmpregadorBloqueado;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      // A failure in any of the seven tracked events outranks unsent ones. Example: with S-1005
      // failed and S-2200 unsent, the result is ErroEnvioEvento.
      bool eventosComErro = inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS1005 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS1010 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS1020 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS1070 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.Falha ||
        inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.Falha;
      if (eventosComErro)
      {
        inEmpregadorCargaInicial.StatusCargaInicial = StatusCargaInicial.ErroEnvioEvento;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      bool eventosPendentes = inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS1005 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS1010 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS1020 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS1070 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.NaoEnviado ||
          inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.NaoEnviado;
      if (eventosPendentes)
      {
        inEmpregadorCargaInicial.StatusCargaInicial = StatusCargaInicial.EnviadaParcialmente;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      // Sucesso and SucessoComAdvertencia both count as success. Any other status on a table
      // event, such as Bloqueado on S-1005, leaves the load partly sent.
      bool eventosTabelaValidos = (inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia) &&
          (inEmpregadorCargaInicial.StatusControleS1005 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1005 == StatusControleEvento.SucessoComAdvertencia) &&
          (inEmpregadorCargaInicial.StatusControleS1010 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1010 == StatusControleEvento.SucessoComAdvertencia) &&
          (inEmpregadorCargaInicial.StatusControleS1020 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1020 == StatusControleEvento.SucessoComAdvertencia) &&
          (inEmpregadorCargaInicial.StatusControleS1070 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1070 == StatusControleEvento.SucessoComAdvertencia);

      if (!eventosTabelaValidos)
      {
        inEmpregadorCargaInicial.StatusCargaInicial = StatusCargaInicial.EnviadaParcialmente;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      // Both admission events must be Bloqueado to finish phase 1. If one is blocked and the other
      // successful, the check below fails and the status ends as EnviadaParcialmente.
      bool eventosAdmissaoBloqueados = inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.Bloqueado && inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.Bloqueado;

      bool eventosTabelaRetificacao = inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia ||
        inEmpregadorCargaInicial.StatusControleS1005 == StatusControleEvento.SucessoComAdvertencia ||
        inEmpregadorCargaInicial.StatusControleS1010 == StatusControleEvento.SucessoComAdvertencia ||
        inEmpregadorCargaInicial.StatusControleS1020 == StatusControleEvento.SucessoComAdvertencia ||
        inEmpregadorCargaInicial.StatusControleS1070 == StatusControleEvento.SucessoComAdvertencia;

      if (eventosTabelaValidos && eventosAdmissaoBloqueados)
      {
        // Example: all five table events successful, S-1010 with SucessoComAdvertencia, and both
        // admission events blocked gives ConcluidaFaseamento1ComAdvertencia.
        inEmpregadorCargaInicial.StatusCargaInicial = eventosTabelaRetificacao ? StatusCargaInicial.ConcluidaFaseamento1ComAdvertencia : StatusCargaInicial.ConcluidaFaseamento1;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      bool eventosAdmissao = eventosTabelaValidos &&
        (inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.SucessoComAdvertencia) &&
        (inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.SucessoComAdvertencia);

      if (!eventosAdmissao)
      {
        inEmpregadorCargaInicial.StatusCargaInicial = StatusCargaInicial.EnviadaParcialmente;
        TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
        return;
      }

      bool eventosRetificacao = eventosTabelaRetificacao ||
        inEmpregadorCargaInicial.StatusControleS2200 == StatusControleEvento.SucessoComAdvertencia ||
        inEmpregadorCargaInicial.StatusControleS2300 == StatusControleEvento.SucessoComAdvertencia;

      // A warning on any table or admission event selects the warning variant of phase 2
      // completion.
      inEmpregadorCargaInicial.StatusCargaInicial = eventosRetificacao ? StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia : StatusCargaInicial.ConcluidaFaseamento2;
      TabelaEmpregadorDAL.AtualizarStatusCargaInicial(inEmpregadorCargaInicial.StatusCargaInicial, idEmpregador);
    }

    /// <summary>
    /// Picks the consistency routine from Parametro.TelaCargaInicial. The initial-load screen
    /// passes the id in a one-item list; any other screen wraps the id in single quotes to match
    /// the list text the messaging routine takes. An empty id does nothing.
    /// </summary>
    public void ConsistirTelaConsulta(string inIdEmpregador)
    {
      if (string.IsNullOrEmpty(inIdEmpregador)) return;

      if (Parametro.TelaCargaInicial == TelaCargaInicial.CargaInicial)
        ConsistirCargaInicial(new List<string>() { inIdEmpregador });
      else
        ConsistirStatusEventosMensageria(($"'{inIdEmpregador}'"));
    }

    public void ConsistirCargaInicial(List<string> inIdsEmpregadores)
    {
      if (inIdsEmpregadores == null || inIdsEmpregadores.Count == 0) return;

      StringBuilder idsEmpregadores = new StringBuilder();
      // Builds the comma-separated quoted list the DAL takes. Example: ids that the regex leaves
      // unchanged, 123 and 456, become '123', '456'. The element equal to the list's last item
      // gets no separator after it.
      inIdsEmpregadores.ForEach(p => idsEmpregadores.Append("'" + TratamentoRegex.RgxNaoNumericos.Replace(p, string.Empty) +
          "'" + (p == inIdsEmpregadores.Last() ? string.Empty : ", ")));

      TabelaEmpregadorDAL.ConsistirCargaInicial(idsEmpregadores.ToString());
    }

    /// <summary>
    /// Builds the same quoted list as ConsistirCargaInicial. It first runs the three event-status
    /// passes in ConsistirStatusEventosMensageria and then the DAL's overall messaging-status pass.
    /// </summary>
    public void ConsistirMensageria(List<string> inIdsEmpregadores)
    {
      if (inIdsEmpregadores == null || inIdsEmpregadores.Count == 0) return;

      StringBuilder idsEmpregadores = new StringBuilder();
      inIdsEmpregadores.ForEach(p => idsEmpregadores.Append("'" + TratamentoRegex.RgxNaoNumericos.Replace(p, string.Empty) +
          "'" + (p == inIdsEmpregadores.Last() ? string.Empty : ", ")));

      ConsistirStatusEventosMensageria(idsEmpregadores.ToString());
      TabelaEmpregadorDAL.ConsistirStatusMensageria(idsEmpregadores.ToString());
    }

    /// <summary>
    /// Runs the table, non-periodic and periodic status passes, in that order, for the quoted id
    /// list. An empty string does nothing.
    /// </summary>
    public void ConsistirStatusEventosMensageria(string inIdsEmpregadores)
    {
      if (string.IsNullOrEmpty(inIdsEmpregadores)) return;
      TabelaEmpregadorDAL.ConsistirStatusControleTabelas(inIdsEmpregadores);
      TabelaEmpregadorDAL.ConsistirStatusControleNaoPeriodicos(inIdsEmpregadores);
      TabelaEmpregadorDAL.ConsistirStatusControlePeriodicos(inIdsEmpregadores);
    }

    /// <summary>
    /// Returns the masked codes of establishments that the DAL reports as having no competence,
    /// checking only employers whose initial load has not reached phase 2 completion. Null or empty
    /// input returns null, while input with nothing to report returns an empty list.
    /// </summary>
    public List<string> VerificarInexistenciaCompetencia(List<EmpregadorCargaInicial> inEmpregadoresCargaInicial)
    {
      if (inEmpregadoresCargaInicial == null || inEmpregadoresCargaInicial.Count == 0) return null;

      List<string> idsEmpresasComInconsistencia = new List<string>();
      foreach (var empregador in inEmpregadoresCargaInicial)
      {
        foreach (var estabelecimento in empregador.Estabelecimentos)
        {
          // The status test comes first and short-circuits, so completed employers cause no DAL
          // calls; every other employer costs one call per establishment.
          if (empregador.StatusCargaInicial != StatusCargaInicial.ConcluidaFaseamento2 &&
              empregador.StatusCargaInicial != StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia &&
              TabelaEmpregadorDAL.EmpresaInexistenteCompetencia(TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty)))
          {
            idsEmpresasComInconsistencia.Add(estabelecimento.Id);
          }
        }
      }
      return idsEmpresasComInconsistencia;
    }

    /// <summary>
    /// For each employer, rebuilds its stored S-1000 as an inclusion with classTrib 00 and no
    /// exemption data, and passes it to the DAL removal call. The returned list is the argument
    /// itself, not a copy. If an employer has no stored S-1000 rows, the method returns null at
    /// that point: earlier employers are already processed and later ones are untouched.
    /// </summary>
    public List<EmpregadorCargaInicial> ExcluirEmpregadoresBaseEsocial(List<EmpregadorCargaInicial> inEmpregadoresCargaInicial)
    {
      List<EmpregadorCargaInicial> empregadoresExcluidos = inEmpregadoresCargaInicial;

      foreach (EmpregadorCargaInicial empregadorExcluido in empregadoresExcluidos)
      {
        string tipoEvento = "S1000";
        List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarDadosEmpregador(empregadorExcluido);

        if (resultRows == null || resultRows.Count == 0)
          return null;

        Evento.CriarDiretoriosEnvio(TratamentoRegex.RgxNaoNumericos.Replace(empregadorExcluido.Id, string.Empty), tipoEvento);

        // Only the first value of the first row is read, as the stored event JSON.
        JObject evento = (JObject)JsonConvert.DeserializeObject(resultRows[0].Values[0].ToString());

        List<Evento> eventos = new List<Evento>()
        {
          new eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocial(
            evento,
            tipoEvento,
            "1",
            StatusEvento.NaoEnviado,
            0)
        };

        Evento eventoTS = eventos[0];
        eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocial evtInfoEmpregador = eventoTS as eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocial;
        // The as cast yields null when the stored infoEmpregador item is not an inclusion, and the
        // next line then throws. The stored data must therefore hold an inclusion block.
        eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocialEvtInfoEmpregadorInfoEmpregadorInclusao inclusao = evtInfoEmpregador.evtInfoEmpregador.infoEmpregador.Item as eSocial.Model.Eventos.Classes.evtInfoEmpregador.eSocialEvtInfoEmpregadorInfoEmpregadorInclusao;

        // Changes only the in-memory event before it reaches the DAL; this method does not rewrite
        // the stored JSON row.
        inclusao.infoCadastro.classTrib = "00";

        if (inclusao.infoCadastro.dadosIsencao != null)
        {
          inclusao.infoCadastro.dadosIsencao = null;
        }

        TabelaEmpregadorDAL.ExcluirEmpregadorBaseeSocial(empregadorExcluido, eventos);

        if (eventoTS.Ocorrencias != null)
        {
          // The occurrences are read from the event after the DAL call. Zero or several
          // occurrences skip the cleanup, and so does a code that is not an integer.
          if (eventoTS.Ocorrencias.Count > 1 || eventoTS.Ocorrencias.Count == 0)
          {
            continue;
          }
          if (int.TryParse(eventoTS.Ocorrencias[0].Codigo, out int codigo))
          {
            // Only codes 1012 and 255 trigger LimparBancoDados, always with ProducaoRestrita,
            // whatever the employer's own environment is.
            if (codigo == 1012 || codigo == 255)
            {
              LimparBancoDados(empregadorExcluido, TipoAmbiente.ProducaoRestrita);
            }
          }
        }
      }
      return empregadoresExcluidos;
    }

    /// <summary>
    /// Reads only the employer id and, from column 1, each establishment's code, which is enough
    /// for LimparBancoDados to build its company list. Nothing else is filled, and
    /// ConfigurarEmpregador is not called.
    /// </summary>
    public List<EmpregadorCargaInicial> BuscarEmpregadoresProducaoLimparBase()
    {
      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.BuscarEmpregadoresProducaoLimparBase();

      if (resultRows == null)
        return null;

      List<EmpregadorCargaInicial> empregadoresProducaoLimparBase = new List<EmpregadorCargaInicial>();

      foreach (SelectStatementResultRow r in resultRows)
      {
        EmpregadorCargaInicial empregador = new EmpregadorCargaInicial();
        empregador.Estabelecimentos = new List<Estabelecimento>();
        object[] values = r.Values;

        empregador.Id = Mascara.IdEmpregador(values[0].ToString());

        if (values[1].GetType().Name == "String[,]")
        {
          string[,] estabelecimentos = (string[,])values[1];
          for (int i = 0; i < estabelecimentos.GetLongLength(0); i++)
          {
            Estabelecimento estab = new Estabelecimento();
            estab.Id = estabelecimentos[i, 0] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 0]);
            empregador.Estabelecimentos.Add(estab);
          }
        }
        empregadoresProducaoLimparBase.Add(empregador);
      }

      return empregadoresProducaoLimparBase;
    }

    /// <summary>
    /// Passes the stripped employer id and a quoted, comma-separated list of stripped establishment
    /// codes, such as '001', '002', to the DAL. Excluido is set only after the DAL call returns, so
    /// an exception there leaves it unchanged. Every establishment needs a non-null code, which the
    /// loaders in this class ensure by storing empty strings.
    /// </summary>
    public void LimparBancoDados(EmpregadorCargaInicial inEmpregadorCargaInicial, TipoAmbiente inTipoAmbiente)
    {
      StringBuilder empresas = new StringBuilder();
      List<Estabelecimento> estabs = inEmpregadorCargaInicial.Estabelecimentos;
      inEmpregadorCargaInicial.Estabelecimentos.ForEach(p => empresas.Append("'" + TratamentoRegex.RgxNaoNumericos.Replace(p.Id, string.Empty)
              + "'" + (estabs.Count > 0 && p == estabs.Last() ? string.Empty : ", ")));
      TabelaEmpregadorDAL.LimparBancoDados(TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty), empresas.ToString(), inTipoAmbiente);
      inEmpregadorCargaInicial.Excluido = true;
    }

    /// <summary>
    /// Closing is allowed only if the stored closing status passes
    /// EmpregadorLiberadoTransmitirFechamento for the given indicator and the employer's
    /// environment equals Parametro.TipoAmbiente. The status lookup always runs; the environment
    /// lookup runs only when the first test passes.
    /// </summary>
    public bool HabilitarFechamento(string inIdEmpregador, IndicativoApuracao inIndicativoApuracao, IndicativoEmpregador inIndicativoEmpregador)
    {
      StatusControleFechamento statusFechamento = TabelaEmpregadorDAL.BuscarStatusControleFechamento(inIdEmpregador, (int)inIndicativoApuracao);
      return EmpregadorLiberadoTransmitirFechamento(inIndicativoEmpregador, statusFechamento) && AmbienteEmpregadorValido(inIdEmpregador);
    }

    public bool HabilitarReabertura(IndicativoEmpregador inIndicativoEmpregador, string inIdEmpregador, string inPeriodoApuracao)
    {
      return AmbienteEmpregadorValido(inIdEmpregador) && (inIndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase
        ? TabelaEmpregadorDAL.HabilitarReaberturaEstabelecimentosBase(inIdEmpregador, inPeriodoApuracao)
        : TabelaEmpregadorDAL.EmpregadorObrigadoTransmitirEventosPeriodicos(inIdEmpregador));
    }
    public void NotificarFechamento(Fechamento inFechamento)
    {
      TabelaEmpregadorDAL.NotificarFechamento(inFechamento);
    }

    public void NotificarReabertura(Reabertura inReabertura)
    {
      TabelaEmpregadorDAL.NotificarReabertura(inReabertura);
    }

    public bool EmpregadorObrigadoTransmitirEventosSST(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.EmpregadorObrigadoTransmitirEventosSST(inIdEmpregador);
    }

    /// <summary>
    /// Merges the pending remuneration and payment lists, each returned by the DAL as a JSON array,
    /// into one sorted list for the current competence. Null is returned only when both texts are
    /// empty; if one side is empty it simply adds nothing. A JSON null literal deserializes to null
    /// and is replaced by an empty list.
    /// </summary>
    public FolhaPendenteEnvio BuscarFolhasPendentesMensalEmpregador(string inIdEmpregador, string inRazaoSocialMatriz, List<string> inIdsEmpresas)
    {
      string resultadoRem = TabelaEmpregadorDAL.BuscarRemuneracoesPendentesEmpregador(inIdsEmpresas);
      string resultadoPag = TabelaEmpregadorDAL.BuscarPagamentosPendentesEmpregador(inIdsEmpresas);

      if (string.IsNullOrEmpty(resultadoRem) && string.IsNullOrEmpty(resultadoPag))
        return null;

      List<IdentificacaoFuncionario> identificacoesRem = !string.IsNullOrWhiteSpace(resultadoRem) ? JsonConvert.DeserializeObject<List<IdentificacaoFuncionario>>(resultadoRem) ?? new List<IdentificacaoFuncionario>() : new List<IdentificacaoFuncionario>();
      List<IdentificacaoFuncionario> identificacoesPag = !string.IsNullOrWhiteSpace(resultadoPag) ? JsonConvert.DeserializeObject<List<IdentificacaoFuncionario>>(resultadoPag) ?? new List<IdentificacaoFuncionario>() : new List<IdentificacaoFuncionario>();

      // Union drops items that IdentificacaoFuncionario's equality treats as equal. The result is
      // sorted by company, then employee, then event, with null keys read as empty strings so they
      // sort ahead of the others.
      List<IdentificacaoFuncionario> identificacoes = identificacoesRem.Union(identificacoesPag)
        .OrderBy(x => x.Empresa ?? string.Empty)
        .ThenBy(x => x.Funcionario ?? string.Empty)
        .ThenBy(x => x.Evento ?? string.Empty).ToList();

      return new FolhaPendenteEnvio(inIdEmpregador, inRazaoSocialMatriz, Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia), identificacoes);
    }

    /// <summary>
    /// Works on the single list returned by BuscarRemuneracoes13PendentesEmpregador. It sorts by
    /// company then employee, without an event key, and labels the result with Parametro.Exercicio
    /// as given, with no competence mask.
    /// </summary>
    public FolhaPendenteEnvio BuscarFolhasPendentesAnualEmpregador(string inIdEmpregador, string inRazaoSocialMatriz, List<string> inIdsEmpresas)
    {
      string resultado = TabelaEmpregadorDAL.BuscarRemuneracoes13PendentesEmpregador(inIdsEmpresas);

      if (string.IsNullOrEmpty(resultado))
        return null;

      List<IdentificacaoFuncionario> identificacoes = !string.IsNullOrWhiteSpace(resultado) ? JsonConvert.DeserializeObject<List<IdentificacaoFuncionario>>(resultado) ?? new List<IdentificacaoFuncionario>() : new List<IdentificacaoFuncionario>();
      identificacoes = identificacoes.OrderBy(x => x.Empresa ?? string.Empty).ThenBy(x => x.Funcionario ?? string.Empty).ToList();

      return new FolhaPendenteEnvio(inIdEmpregador, inRazaoSocialMatriz, Parametro.Exercicio, identificacoes);
    }

    /// <summary>
    /// Loads the stored JSON of one initial-load event type and wraps each row as a Notificacao,
    /// reading the event name and status from its metadados object. A type without a case keeps the
    /// empty starting list and returns an empty result; a null from the DAL returns null.
    /// </summary>
    public List<Notificacao> BuscarDadosEventosCargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial, string inTipoEvento)
    {
      List<Notificacao> notificacoes = new List<Notificacao>();
      List<SelectStatementResultRow> resultRows = new List<SelectStatementResultRow>();

      switch (inTipoEvento)
      {
        case "S1000":
          resultRows = TabelaEmpregadorDAL.BuscarDadosEmpregador(inEmpregadorCargaInicial);
          break;
        case "S1005":
          resultRows = TabelaEmpregadorDAL.BuscarDadosEstabelecimentos(inEmpregadorCargaInicial);
          break;
        case "S1010":
          resultRows = TabelaEmpregadorDAL.BuscarDadosRubricas(inEmpregadorCargaInicial);
          break;
        case "S1020":
          resultRows = TabelaEmpregadorDAL.BuscarDadosLotacoes(inEmpregadorCargaInicial);
          break;
        case "S1070":
          resultRows = TabelaEmpregadorDAL.BuscarDadosProcessos(inEmpregadorCargaInicial);
          break;
        case "S2200":
          resultRows = TabelaEmpregadorDAL.BuscarDadosAdmissao(inEmpregadorCargaInicial);
          break;
        case "S2300":
          resultRows = TabelaEmpregadorDAL.BuscarDadosTSVInicio(inEmpregadorCargaInicial);
          break;
      }

      if (resultRows == null)
        return null;

      for (int i = 0; i < resultRows.Count; i++)
      {
        // Each row's first value must be a JSON object, because the cast to JObject throws for an
        // array or scalar.
        JObject json = (JObject)JsonConvert.DeserializeObject(resultRows[i].Values[0].ToString());
        string evento = TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(json, "metadados"), "evento");
        StatusEvento status = TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(json, "metadados"), "status").ToStatusEvento();
        notificacoes.Add(new Notificacao(evento, json, status));
      }

      return notificacoes;
    }

    public bool VerificarExistenciaProcesso(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.VerificarExistenciaProcesso(inIdEmpregador);
    }

    public bool VerificarExistenciaFuncionario(string inIdEmpregador, bool inFaseamento2)
    {
      return TabelaEmpregadorDAL.VerificarExistenciaFuncionario(inIdEmpregador, inFaseamento2);
    }

    public bool VerificarExistenciaFuncionarioSemVinculo(string inIdEmpregador, bool inFaseamento2)
    {
      return TabelaEmpregadorDAL.VerificarExistenciaFuncionarioSemVinculo(inIdEmpregador, inFaseamento2);
    }

    /// <summary>
    /// Updates the status, S-1000 status and environment of the given employers in place from one
    /// DAL query over their quoted, stripped ids. Each row's first value is matched against each
    /// employer's stripped id. Rows with no match are skipped, and employers with no row keep their
    /// old values.
    /// </summary>
    public void RecarregarEmpregadoresCargaInicial(List<EmpregadorCargaInicial> inEmpregadoresCargaInicial)
    {
      StringBuilder idsEmpregadores = new StringBuilder();
      inEmpregadoresCargaInicial.ForEach(p => idsEmpregadores.Append("'" + TratamentoRegex.RgxNaoNumericos.Replace(p.Id, string.Empty) + "'" + (p == inEmpregadoresCargaInicial.Last() ? string.Empty : ", ")));

      List<SelectStatementResultRow> resultRows = TabelaEmpregadorDAL.RecarregarEmpregadoresCargaInicial(idsEmpregadores.ToString());

      if (resultRows == null || resultRows.Count == 0)
        return;

      for (int i = 0; i < resultRows.Count; i++)
      {
        object[] values = resultRows[i].Values;
        string idEmpregador = values[0].ToString();

        EmpregadorCargaInicial empregador = inEmpregadoresCargaInicial.Find(p => TratamentoRegex.RgxNaoNumericos.Replace(p.Id, string.Empty) == idEmpregador);

        if (empregador == null)
          continue;

        empregador.StatusCargaInicial = values[1].ToString().ToStatusCargaInicial();
        empregador.StatusControleS1000 = values[2].ToString().ToStatusControleEvento();
        empregador.TipoAmbiente = values[3].ToString().ToTipoAmbiente();
      }
    }

    /// <summary>
    /// Records a successful S-1000 for an employer without transmitting one. It builds an event
    /// marked Sucesso with the text "Evento enviado pela matriz." and stores it through EventoDAO
    /// as both the send result and the processing result under Parametro.TipoAmbiente. It then
    /// registers the employer and fills its eSocial start.
    /// </summary>
    public void GravarEvtInfoEmpregadorMatriz(string inIdEmpregador, sbyte inTipoPessoa)
    {
      Evento evt = GeracaoEvento.Gerar("S1000");
      evt.IdEmpregador = inIdEmpregador;
      evt.Operacao = "1";
      evt.Status = StatusEvento.Sucesso;
      // The id reuses the name produced by Evento.GerarId, with its .xml extension removed.
      evt.Id = Evento.GerarId(inIdEmpregador, inTipoPessoa, "S1000", 0).Name.Replace(".xml", string.Empty);
      // Has the same leading-comma, quoted-value shape that BuscarFuncionarioSST returns, here
      // holding the current competence.
      evt.ValoresChave = ", '" + Parametro.Competencia + "'";
      evt.RetornoEvento = RetornoEvento.Sucesso;
      evt.DescRetornoEvento = "Evento enviado pela matriz.";

      List<Evento> eventos = new List<Evento>();
      eventos.Add(evt);

      Transmissao trans = new Transmissao(eventos)
      {
        RetornoEnvioLoteEventos = RetornoEnvioLoteEventos.Sucesso,
        DescRetornoEnvioLoteEventos = "Evento enviado pela matriz."
      };

      EventoDAO dao = new EventoDAO();
      // The send result is written before the processing result, and both come before the employer
      // is registered.
      dao.GravarRetornoEnvio(trans, Parametro.TipoAmbiente);
      dao.GravarRetornoProcessamento(trans, Parametro.TipoAmbiente);

      TabelaEmpregadorDAL.RegistrarEmpregador(inIdEmpregador);
      PreencherInicioeSocial(StatusEvento.Sucesso, inIdEmpregador);
    }

    public void PreencherInicioeSocial(StatusEvento inStatusEvento, string inIdEmpregador)
    {
      TabelaEmpregadorDAL.PreencherInicioeSocial(inStatusEvento, inIdEmpregador);
    }

    /// <summary>
    /// True only when the environment stored for the employer equals Parametro.TipoAmbiente.
    /// </summary>
    public bool AmbienteEmpregadorValido(string inIdEmpregador)
    {
      return AmbienteEmpregador(inIdEmpregador) == Parametro.TipoAmbiente;
    }

    public TipoAmbiente AmbienteEmpregador(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.AmbienteEmpregador(inIdEmpregador);
    }

    public bool EmpregadorPessoaFisicaMEI(string inEmpresaMatriz)
    {
      // This check and EmpregadorConcluiuFaseamento1 strip the id with RgxNaoNumericos before
      // querying; the neighbouring checks pass the id exactly as given.
      return TabelaEmpregadorDAL.EmpregadorPessoaFisicaMEI(TratamentoRegex.RgxNaoNumericos.Replace(inEmpresaMatriz, string.Empty));
    }

    public bool EmpregadorEstaProducao(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.EmpregadorEstaProducao(inIdEmpregador);
    }

    public bool EmpregadorConcluiuFaseamento1(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.EmpregadorConcluiuFaseamento1(TratamentoRegex.RgxNaoNumericos.Replace(inIdEmpregador, string.Empty));
    }

    public bool EmpregadorPossuiDesoneracaoFolha(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.EmpregadorPossuiDesoneracaoFolha(inIdEmpregador);
    }

    public bool EmpregadorExcluiApuracaoAquisicaoProdutorRural(string inIdEmpregador, IndicativoApuracao inIndicativoApuracao)
    {
      return TabelaEmpregadorDAL.EmpregadorExcluiApuracaoAquisicaoProdutorRural(inIdEmpregador, inIndicativoApuracao);
    }

    public bool EmpregadorSolicitaTransmissaoImediataDCTFWeb(string inIdEmpregador, string inIdEstabelecimentoMatriz, IndicativoApuracao inIndicativoApuracao)
    {
      return TabelaEmpregadorDAL.EmpregadorSolicitaTransmissaoImediataDCTFWeb(inIdEmpregador, inIdEstabelecimentoMatriz, inIndicativoApuracao);
    }

    public bool EmpregadorPodeSerLimpo(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.EmpregadorPodeSerLimpo(inIdEmpregador);
    }

    public bool PodeExcluirTransmissaoAtual(string inTipoEvento, string inIdEvento, StatusEvento inStatusEvento)
    {
      // The event type is lower-cased before the query, so S1200 reaches the DAL as s1200.
      return TabelaEmpregadorDAL.PodeExcluirTransmissaoAtual(inTipoEvento.ToLower(), inIdEvento, inStatusEvento);
    }

    /// <summary>
    /// Returns a fragment of three quoted values with a leading comma, shaped like , 'x', 'y', 'z'.
    /// When the DAL returns null, each of the three values is a dash.
    /// </summary>
    public string BuscarFuncionarioSST(string inIdEmpregador, string inCpf, string inMatricula, string inCodigoCategoria)
    {
      Object[] values = TabelaEmpregadorDAL.BuscarFuncionarioSST(inIdEmpregador, inCpf, inMatricula, inCodigoCategoria);

      if (values == null)
        return ", '-', '-', '-'";

      return string.Format(", '{0}', '{1}', '{2}'", values[0], values[1], values[2]);
    }

    public string BuscarCodigoMatriz(string inIdEmpregador)
    {
      return TabelaEmpregadorDAL.BuscarCodigoMatriz(inIdEmpregador);
    }

    public List<string> BuscarCodigosEmpresas(string inIdEmpregador)
    {
      // Collects the first value of each row, in DAL order.
      List<string> empresas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCodigosEmpresas(inIdEmpregador);
      resultados.ForEach(p => empresas.Add(p.Values[0].ToString()));

      return empresas;
    }

    public List<string> BuscarCodigosObras(string inCodigoEmpresa)
    {
      // The list always starts with "-", so that entry comes ahead of the work-site codes even
      // when there are none. Departments below use the same rule.
      List<string> obras = new List<string>() { "-" };
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCodigosObras(inCodigoEmpresa);
      resultados.ForEach(p => obras.Add(p.Values[0].ToString()));

      return obras;
    }

    public List<string> BuscarCodigosEventosGD()
    {
      List<string> eventos = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCodigosEventosGD();
      resultados.ForEach(p => eventos.Add(p.Values[0].ToString()));

      return eventos;
    }

    public string BuscarCodigoRubrica(string inIdEmpregador, string inCodigoEventoGD)
    {
      return TabelaEmpregadorDAL.BuscarCodigoRubrica(inIdEmpregador, inCodigoEventoGD);
    }

    public string BuscarTabelaRubrica(string inIdEmpregador, string inCodigoEventoGD)
    {
      return TabelaEmpregadorDAL.BuscarTabelaRubrica(inIdEmpregador, inCodigoEventoGD);
    }

    public List<string> BuscarCodigosDepartamentos(string inCodigoEmpresa)
    {
      List<string> departamentos = new List<string>() { "-" };
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCodigosDepartamentos(inCodigoEmpresa);
      resultados.ForEach(p => departamentos.Add(p.Values[0].ToString()));

      return departamentos;
    }

    /// <summary>
    /// Builds a quoted list of the employer's company codes, such as '10', '20', for the lotação
    /// query; with no companies the list text is ''. The codes are then sorted as text with the
    /// default comparer, so 10 comes before 9.
    /// </summary>
    public List<string> BuscarCodigosLotacoes(string inIdEmpregador)
    {
      List<string> empresas = BuscarCodigosEmpresas(inIdEmpregador);
      string codigoEmpresas = "'" + string.Join("', '", empresas) + "'";

      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCodigosLotacoes(codigoEmpresas, inIdEmpregador);
      List<string> lotacoes = new List<string>();
      resultados.ForEach(p => lotacoes.Add(p.Values[0].ToString()));
      lotacoes = lotacoes.OrderBy(l => l).ToList();

      return lotacoes;
    }

    public string BuscarIdentificacaoLotacao(string inIdEmpregador, string inCodigoLotacao)
    {
      return TabelaEmpregadorDAL.BuscarIdentificacaoLotacao(inIdEmpregador, inCodigoLotacao);
    }

    public List<string> BuscarNumerosProcessos(string inIdEmpregador, string inTipoProcesso)
    {
      List<string> processos = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarNumerosProcessos(inIdEmpregador, inTipoProcesso);
      resultados.ForEach(p => processos.Add(p.Values[0].ToString()));

      return processos;
    }

    public List<string> BuscarCompetencias()
    {
      List<string> competencias = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCompetencias();
      resultados.ForEach(p => competencias.Add(p.Values[0].ToString()));

      return competencias;
    }

    public List<string> BuscarDatasFeriasAfastamentos(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      // Holiday dates come first, then leave dates, each in DAL order. Duplicates are kept and
      // nothing is re-sorted.
      List<string> todasDatas = new List<string>();

      List<string> datasFerias = BuscarDatasFerias(inCodigoEmpresa, inCodigoFuncionario);
      datasFerias.ForEach(p => todasDatas.Add(p));

      List<string> datasAfastamentos = BuscarDatasAfastamentos(inCodigoEmpresa, inCodigoFuncionario);
      datasAfastamentos.ForEach(p => todasDatas.Add(p));

      return todasDatas;
    }

    public List<string> BuscarDatasAfastamentos(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      List<string> datas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarDatasAfastamentos(inCodigoEmpresa, inCodigoFuncionario);
      // Each value goes through Convert.ToDateTime and is rewritten as yyyy-MM-dd, which drops any
      // time part.
      resultados.ForEach(p => datas.Add(Convert.ToDateTime(p.Values[0]).ToString("yyyy-MM-dd")));

      return datas;
    }

    public List<string> BuscarDatasFerias(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      List<string> datas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarDatasFerias(inCodigoEmpresa, inCodigoFuncionario);
      resultados.ForEach(p => datas.Add(Convert.ToDateTime(p.Values[0]).ToString("yyyy-MM-dd")));

      return datas;
    }

    public string BuscarMotivoAfastamento(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
    {
      return TabelaEmpregadorDAL.BuscarMotivoAfastamento(inCodigoEmpresa, inCodigoFuncionario, inDataAfastamento);
    }

    public bool AfastamentoPossuiFim(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
    {
      return TabelaEmpregadorDAL.AfastamentoPossuiFim(inCodigoEmpresa, inCodigoFuncionario, inDataAfastamento);
    }

    public string BuscarFimAfastamento(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
    {
      // Reformats the end date to yyyy-MM-dd when it parses. Text that does not parse, null or
      // empty included, is returned unchanged.
      string dataTexto = TabelaEmpregadorDAL.BuscarFimAfastamento(inCodigoEmpresa, inCodigoFuncionario, inDataAfastamento);

      if (DateTime.TryParse(dataTexto, out DateTime data))
      {
        dataTexto = data.ToString("yyyy-MM-dd");
      }

      return dataTexto;
    }

    public List<string> BuscarCpfsAdmissoesPreliminares(string inCodigoEmpresa)
    {
      List<string> cpfs = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarCpfsAdmissoesPreliminares(inCodigoEmpresa);
      resultados.ForEach(p => cpfs.Add(p.Values[0].ToString()));

      return cpfs;
    }

    public List<string> BuscarDatasAdmissoesPreliminares(string inCodigoEmpresa, string inCpfFuncionario)
    {
      List<string> datas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarDatasAdmissoesPreliminares(inCodigoEmpresa, inCpfFuncionario);
      resultados.ForEach(p => datas.Add(Convert.ToDateTime(p.Values[0]).ToString("yyyy-MM-dd")));

      return datas;
    }

    public List<string> BuscarCodigosFuncionarios(string inTipoEvento, string inCodigoEmpresa)
    {
      List<string> funcionarios = new List<string>();
      List<SelectStatementResultRow> resultados = new List<SelectStatementResultRow>();
      // The three payroll event types use the payroll employee query, which takes no event type.
      // Every other type passes its type to the general query.
      if (inTipoEvento == "S1200" || inTipoEvento == "S1210" || inTipoEvento == "S1200A")
      {
        resultados = TabelaEmpregadorDAL.BuscarCodigosFuncionariosFolha(inCodigoEmpresa);
      }
      else
      {
        resultados = TabelaEmpregadorDAL.BuscarCodigosFuncionarios(inCodigoEmpresa, inTipoEvento);
      }
      resultados.ForEach(p => funcionarios.Add(p.Values[0].ToString()));

      return funcionarios;
    }

    public string BuscarNomeFuncionario(string inTipoEvento, string inCodigoEmpresa, string inCpfCodigoFuncionario)
    {
      // S2190 looks the name up by CPF alone and ignores the company code. Other types look it up
      // by company and employee code.
      if (inTipoEvento == "S2190")
      {
        return TabelaEmpregadorDAL.BuscarNomeFuncionarioPorCpf(inCpfCodigoFuncionario);
      }
      else
      {
        return TabelaEmpregadorDAL.BuscarNomeFuncionarioPorCodigo(inCodigoEmpresa, inCpfCodigoFuncionario);
      }
    }

    public string BuscarDataDemissaoFuncionario(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      string dataDemissao = TabelaEmpregadorDAL.BuscarDataDemissaoFuncionario(inCodigoEmpresa, inCodigoFuncionario);
      // Convert.ToDateTime turns a null string into DateTime.MinValue, so an absent date comes
      // back as 0001-01-01, while non-date text throws.
      return Convert.ToDateTime(dataDemissao).ToString("yyyy-MM-dd");
    }

    public string BuscarCompetenciaCalculoDemissao(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      string dataCompetenciaDemissao = TabelaEmpregadorDAL.BuscarCompetenciaCalculoDemissao(inCodigoEmpresa, inCodigoFuncionario);
      // Falls back to Parametro.Competencia when the DAL returns null or empty.
      if (string.IsNullOrEmpty(dataCompetenciaDemissao))
      {
        dataCompetenciaDemissao = Parametro.Competencia;
      }
      return dataCompetenciaDemissao;
    }

    public string TipoDesligamento(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      // Returns "2" when the DAL reports the dismissal as a transfer and "1" otherwise.
      return TabelaEmpregadorDAL.DesligamentoEhTransferencia(inCodigoEmpresa, inCodigoFuncionario) ? "2" : "1";
    }

    public string BuscarCpfFuncionario(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      return TabelaEmpregadorDAL.BuscarCpfFuncionario(inCodigoEmpresa, inCodigoFuncionario);
    }

    public List<string> BuscarDatasAcidente(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      List<string> datas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarDatasAcidente(inCodigoEmpresa, inCodigoFuncionario);
      resultados.ForEach(p => datas.Add(Convert.ToDateTime(p.Values[0]).ToString("yyyy-MM-dd")));

      return datas;
    }

    public List<string> BuscarHorasAcidente(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
    {
      List<string> horas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarHorasAcidente(inCodigoEmpresa, inCodigoFuncionario, inDataAcidente);
      // Hours are returned as stored, without the Hora mask that BuscarTransmissoesPorTabela
      // applies to HoraAcidente.
      resultados.ForEach(p => horas.Add(p.Values[0].ToString()));

      return horas;
    }

    public List<string> BuscarTipoCAT(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
    {
      List<string> tiposCAT = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarTipoCAT(inCodigoEmpresa, inCodigoFuncionario, inDataAcidente);
      resultados.ForEach(p => tiposCAT.Add(p.Values[0].ToString()));

      return tiposCAT;
    }

    public List<string> BuscarRecibosCATOrigem(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
    {
      List<string> recibos = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarRecibosCATOrigem(inCodigoEmpresa, inCodigoFuncionario, inDataAcidente);
      resultados.ForEach(p => recibos.Add(p.Values[0].ToString()));

      return recibos;
    }

    public List<string> BuscarIniciativaCAT(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
    {
      List<string> iniciativasCAT = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarIniciativaCAT(inCodigoEmpresa, inCodigoFuncionario, inDataAcidente);
      resultados.ForEach(p => iniciativasCAT.Add(p.Values[0].ToString()));

      return iniciativasCAT;
    }

    public List<string> BuscarDatasExameToxicologico(string inCodigoEmpresa, string inCodigoFuncionario)
    {
      List<string> datas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarDatasExameToxicologico(inCodigoEmpresa, inCodigoFuncionario);
      resultados.ForEach(p => datas.Add(Convert.ToDateTime(p.Values[0]).ToString("yyyy-MM-dd")));

      return datas;
    }

    public List<string> BuscarMatriculasAdmissoesPreliminares(string inCodigoEmpresa, string inCpf, string inDataAdmissao)
    {
      List<string> matriculas = new List<string>();
      List<SelectStatementResultRow> resultados = TabelaEmpregadorDAL.BuscarMatriculasAdmissoesPreliminares(inCodigoEmpresa, inCpf, inDataAdmissao);
      resultados.ForEach(p => matriculas.Add(p.Values[0].ToString()));

      return matriculas;
    }
  }
}
