/*
 * Builds the DevExpress grid columns for a screen that lists eSocial event transmissions, with a
 * shared set of status and transmission columns plus a set specific to each event type.
 * CriarColunasPadrao appends the shared columns to a caller's list, and CriarColunasEvento picks
 * the columns for one event code from a lookup table. Both get every column from CriarColuna,
 * which applies the same read-only, fixed-position and Tahoma 10 styling to every column.
 * CriarColuna also turns the status column into an icon editor keyed by StatusEvento. Nothing is
 * cached: each call builds new column, font and image objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using eSocial.Model;
using Enumeraveis = eSocial.Model.Enumeraveis;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Stateless helper whose methods each return freshly built columns, so callers can add them
    /// straight into a grid's Columns collection without one grid's columns being shared with
    /// another.
    /// </summary>
    public static class ConsultaTransmissaoColunas
    {
        /// <summary>
        /// Appends the ten shared columns to the end of inColunas and returns the whole list as an
        /// array, so any columns the caller already put in the list come first in the result. The
        /// caller's list itself is changed as well. Event-specific columns use VisibleIndex 1 to 6,
        /// and these shared columns use 0 for status and 6 to 13 for the rest, so the status icon
        /// sits at the far left and the transmission data follows the event data.
        /// </summary>
        public static GridColumn[] CriarColunasPadrao(List<GridColumn> inColunas)
        {
            // A null argument is replaced with an empty list, so the result then holds just the
            // ten shared columns and nothing from the caller.
            inColunas = inColunas ?? new List<GridColumn>();

            // The status column passes inIsStatusImageBox true and inShowCaption false, so it gets
            // the icon editor and an empty header. Both date columns use FormatType.DateTime
            // without a format string, so they keep the grid's default date-time pattern. The two
            // response columns are capped at a MaxWidth of 380.
            inColunas.AddRange(new List<GridColumn>() {
                CriarColuna("S", "StatusGridColumn", false, "Status", 0, FormatType.None, 0, true, true, false),
                CriarColuna("Identificador do Evento", "IdGridColumn", true, "IdEvento", 6),
                CriarColuna("Data Envio", "DataEnvioGridColumn", false, "DataEnvio", 7, FormatType.DateTime),
                CriarColuna("Resposta Envio", "RespostaEnvioGridColumn", true, "RespostaEnvio", 8, FormatType.None, 380),
                CriarColuna("Protocolo", "ProtocoloGridColumn", true, "Protocolo", 8),
                CriarColuna("Data Processamento", "Data Processamento", false, "DataProcessamento", 9, FormatType.DateTime),
                CriarColuna("Resposta Processamento", "RespostaProcessamentoGridColumn", true, "RespostaProcessamento", 10, FormatType.None, 380),
                CriarColuna("Número do Recibo", "ReciboGridColumn", true, "Recibo", 11),
                CriarColuna("Operação", "OperacaoGridColumn", true, "Operacao", 12),
                CriarColuna("Ajustado", "AjusteManualTextoGridColumn", false, "AjusteManualTexto", 13),
            });

            // ToArray copies the list's contents into the array at this point, so columns added to
            // inColunas later do not appear in the returned array.
            return inColunas.ToArray();
        }

        /// <summary>
        /// Returns the columns for one event code, such as "S1005". The lookup is an ordinary
        /// Dictionary with the default comparer, so the code must match a key exactly, case
        /// included. An unknown code throws KeyNotFoundException, and a null code throws
        /// ArgumentNullException.
        /// </summary>
        public static List<GridColumn> CriarColunasEvento(string inTipoEvento)
        {
            // The whole table is rebuilt on each call, but every CriarColuna call passes inCriar
            // as inTipoEvento == key. Only the entry for the requested code creates GridColumn
            // objects. Every other entry is a list of nulls, so no columns are built for event
            // types that were not asked for. Any new entry must repeat this comparison with its
            // own key, or its columns would be built on every call.
            Dictionary<string, List<GridColumn>> colunasDic = new Dictionary<string, List<GridColumn>>() {
                { "S1000", new List<GridColumn>() {
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1000")                 
                  }
                },
                { "S1005", new List<GridColumn>() {
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1005"),
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 2, FormatType.None, 0, inTipoEvento == "S1005"),
                    CriarColuna("Departamento", "DepartamentoGridColumn", true, "Departamento", 3, FormatType.None, 0, inTipoEvento == "S1005")
                  }
                },
                { "S1010", new List<GridColumn>() {
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1010"),
                    CriarColuna("Evento", "CodigoRubricaGridColumn", true, "CodigoRubrica", 2, FormatType.None, 0, inTipoEvento == "S1010")
                  }
                },
                { "S1020", new List<GridColumn>() { 
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1020"),
                    CriarColuna("Código Lotação", "CodigoLotacaoGridColumn", true, "CodigoLotacao", 2, FormatType.None, 0, inTipoEvento == "S1020"),
                    CriarColuna("Identificação", "IdentificacaoLotacaoGridColumn", true, "IdentificacaoLotacao", 3, FormatType.None, 380, inTipoEvento == "S1020")
                  }
                },
                { "S1030", new List<GridColumn>() { 
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1030"),
                    CriarColuna("Função", "CodigoCargoGridColumn", true, "CodigoCargo", 2, FormatType.None, 0, inTipoEvento == "S1030")
                  }
                },
                { "S1050", new List<GridColumn>() {
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1050"),
                    CriarColuna("Horário", "CodigoHorarioGridColumn", true, "CodigoHorario", 2, FormatType.None, 0, inTipoEvento == "S1050")
                  }
                },
                { "S1070", new List<GridColumn>() {
                    CriarColuna("Início Validade", "InicioValidadeGridColumn", true, "InicioValidade", 1, FormatType.None, 0, inTipoEvento == "S1070"),
                    CriarColuna("Tipo Processo", "TipoProcessoGridColumn", true, "TipoProcesso", 2, FormatType.None, 0, inTipoEvento == "S1070"),
                    CriarColuna("Número Processo", "NumeroProcessoGridColumn", true, "NumeroProcesso", 3, FormatType.None, 0, inTipoEvento == "S1070")
                  }
                },
                { "S1200", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S1200"),
                    CriarColuna("Identificação", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S1200"),
                    CriarColuna("CPF", "CpfGridColumn", true, "Cpf", 3, FormatType.None, 0, inTipoEvento == "S1200"),
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 4, FormatType.None, 0, inTipoEvento == "S1200"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 5, FormatType.None, 0, inTipoEvento == "S1200"),
                  }
                },
                { "S1200A", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S1200A"),
                    CriarColuna("Identificação", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S1200A"),
                    CriarColuna("CPF", "CpfGridColumn", true, "Cpf", 3, FormatType.None, 0, inTipoEvento == "S1200A"),
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 4, FormatType.None, 0, inTipoEvento == "S1200A"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 5, FormatType.None, 0, inTipoEvento == "S1200A"),
                  }
                },
								{ "S1210", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S1210"),
                    CriarColuna("Identificação", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S1210"),
                    CriarColuna("CPF", "CpfGridColumn", true, "Cpf", 3, FormatType.None, 0, inTipoEvento == "S1210"),
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 4, FormatType.None, 0, inTipoEvento == "S1210"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 5, FormatType.None, 0, inTipoEvento == "S1210"),
                  }
                },
                { "S1250", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S1250"),
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1250"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 3, FormatType.None, 0, inTipoEvento == "S1250"),
                  }
                },
                { "S1260", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S1260"),
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1260"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 3, FormatType.None, 0, inTipoEvento == "S1260"),
                  }
                },
                { "S1270", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1270"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1270"),
                  }
                },
                { "S1280", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1280"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1280"),
                  }
                },
                { "S1295", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1295"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1295"),
                  }
                },
                { "S1298", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1298"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1298"),
                  }
                },
                { "S1299", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1299"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1299"),
                    CriarColuna("Comp. Sem Movimento", "CompetenciaSemMovimentoGridColumn", true, "CompetenciaSemMovimento", 2, FormatType.None, 0, inTipoEvento == "S1299"),
                  }
                },
                { "S1300", new List<GridColumn>() {
                    CriarColuna("Apuração", "IndicativoApuracaoGridColumn", true, "IndicativoApuracao", 1, FormatType.None, 0, inTipoEvento == "S1300"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S1300"),
                  }
                },
                { "S2190", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2190"),
                    CriarColuna("CPF", "CpfGridColumn", true, "Cpf", 2, FormatType.None, 0, inTipoEvento == "S2190"),
                    CriarColuna("Admissão", "DataAdmissaoGridColumn", false, "DataAdmissao", 3, FormatType.None, 0, inTipoEvento == "S2190"),
                    CriarColuna("Matrícula", "MatriculaGridColumn", false, "Matricula", 4, FormatType.None, 0, inTipoEvento == "S2190"),
                  }
                },
                { "S2200", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2200"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2200"),
                  }
                },
                { "S2205", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2205"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2205"),
                  }
                },
                { "S2206", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2206"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2206"),
                  }
                },
								{ "S2210", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2210"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2210"),
                    CriarColuna("Data Acidente", "DataAcidenteGridColumn", false, "DataAcidente", 3, FormatType.DateTime, 0, inTipoEvento == "S2210", false, true, "dd/MM/yyyy"),
                    CriarColuna("Hora Acidente", "HoraAcidenteGridColumn", true, "HoraAcidente", 4, FormatType.None, 0, inTipoEvento == "S2210"),
                    CriarColuna("Tipo CAT", "TipoCatGridColumn", true, "TipoCat", 5, FormatType.None, 0, inTipoEvento == "S2210"),
                  }
                },
								{ "S2220", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2220"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2220"),
                    CriarColuna("Emissão", "DataAsoGridColumn", false, "DataAso", 3, FormatType.DateTime, 0, inTipoEvento == "S2220", false, true, "dd/MM/yyyy"),
                    CriarColuna("Resultado", "ResultadoAsoGridColumn", true, "ResultadoAso", 4, FormatType.None, 0, inTipoEvento == "S2220")
                  }
                },
                { "S2221", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2221"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2221"),
                    CriarColuna("Data Exame", "DataExameGridColumn", false, "DataExame", 3, FormatType.DateTime, 0, inTipoEvento == "S2221", false, true, "dd/MM/yyyy"),
                  }
                },
                { "S2230", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2230"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2230"),
                    CriarColuna("Motivo", "MotivoAfastamentoGridColumn", true, "MotivoAfastamento", 3, FormatType.None, 380, inTipoEvento == "S2230"),
                    CriarColuna("Tipo", "TipoAfastamentoGridColumn", true, "TipoAfastamento", 4, FormatType.None, 0, inTipoEvento == "S2230"),
                    CriarColuna("Início Afast.", "DataAfastamentoGridColumn", false, "DataAfastamento", 5, FormatType.DateTime, 0, inTipoEvento == "S2230", false, true, "dd/MM/yyyy"),
                    CriarColuna("Fim Afast.", "FimAfastamentoGridColumn", false, "FimAfastamento", 6, FormatType.DateTime, 0, inTipoEvento == "S2230", false, true, "dd/MM/yyyy"),
                  }
                },
                { "S2240", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2240"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2240"),
                    CriarColuna("Início", "DataInicioCondicaoGridColumn", false, "DataInicioCondicao", 3, FormatType.DateTime, 0, inTipoEvento == "S2240", false, true, "dd/MM/yyyy"),
                  }
                },
								{ "S2250", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2250"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2250"),
                    CriarColuna("Número", "NumeroAvisoPrevioGridColumn", true, "NumeroAvisoPrevio", 3, FormatType.None, 0, inTipoEvento == "S2250"),
                    CriarColuna("Tipo", "TipoEventoAvisoPrevioGridColumn", true, "TipoEventoAvisoPrevio", 4, FormatType.None, 0, inTipoEvento == "S2250"),
                  }
                },
                { "S2260", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2260"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2260"),
                    CriarColuna("Convocação", "ConvocacaoGridColumn", true, "Convocacao", 3, FormatType.None, 0, inTipoEvento == "S2260"),
                  }
                },
								{ "S2298", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2298"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2298"),
                  }
                },
								{ "S2299", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2299"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2299"),
                    CriarColuna("Desligamento", "DataDesligamentoGridColumn", false, "DataDesligamento", 3, FormatType.DateTime, 0, inTipoEvento == "S2299", false, true, "dd/MM/yyyy"),
                  }
                },
								{ "S2300", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2300"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2300"),
                  }
                },
								{ "S2306", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2306"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2306"),
                  }
                },
								{ "S2399", new List<GridColumn>() {
                    CriarColuna("Empresa", "EmpresaGridColumn", true, "Empresa", 1, FormatType.None, 0, inTipoEvento == "S2399"),
                    CriarColuna("Funcionário", "FuncionarioGridColumn", true, "Funcionario", 2, FormatType.None, 0, inTipoEvento == "S2399"),
                    CriarColuna("Desligamento", "DataDesligamentoGridColumn", false, "DataDesligamento", 3, FormatType.DateTime, 0, inTipoEvento == "S2399", false, true, "dd/MM/yyyy"),
                  }
                },
								{ "S2500", new List<GridColumn>() {
                    CriarColuna("Número Processo", "NumeroProcessoGridColumn", true, "NumeroProcesso", 1, FormatType.None, 0, inTipoEvento == "S2500"),
                    CriarColuna("Funcionário", "CpfGridColumn", true, "Cpf", 2, FormatType.None, 0, inTipoEvento == "S2500"),
                  }
                },
								{ "S2501", new List<GridColumn>() {
                    CriarColuna("Número Processo", "NumeroProcessoGridColumn", true, "NumeroProcesso", 1, FormatType.None, 0, inTipoEvento == "S2501"),
                    CriarColuna("Período", "PeriodoApuracaoGridColumn", true, "PeriodoApuracao", 2, FormatType.None, 0, inTipoEvento == "S2501"),
                  }
                },
                { "S3000", new List<GridColumn>() {
                    CriarColuna("Tipo", "TipoEventoExcluidoGridColumn", true, "TipoEventoExcluido", 1, FormatType.None, 0, inTipoEvento == "S3000"),
                    CriarColuna("Identificação", "IdentificacaoEventoExcluidoGridColumn", true, "IdentificacaoEventoExcluido", 2, FormatType.None, 0, inTipoEvento == "S3000"),
                    CriarColuna("Recibo Excluído", "ReciboExcluidoGridColumn", true, "ReciboExcluido", 3, FormatType.None, 0, inTipoEvento == "S3000")
                  }
                },
																{ "S3500", new List<GridColumn>() {
                    CriarColuna("Tipo", "TipoEventoExcluidoGridColumn", true, "TipoEventoExcluido", 1, FormatType.None, 0, inTipoEvento == "S3500"),
                    CriarColuna("Número Processo", "NumeroProcessoGridColumn", true, "NumeroProcesso", 2, FormatType.None, 0, inTipoEvento == "S3500"),
                    CriarColuna("Identificação", "IdentificacaoEventoExcluidoGridColumn", true, "IdentificacaoEventoExcluido", 3, FormatType.None, 0, inTipoEvento == "S3500"),
                    CriarColuna("Recibo Excluído", "ReciboExcluidoGridColumn", true, "ReciboExcluido", 4, FormatType.None, 0, inTipoEvento == "S3500")
                  }
                }
            };

            // The indexer selects the requested entry, and FindAll drops its null placeholders and
            // returns a new list. For "S1005" the entry holds three real columns, which come back
            // in table order: Início Validade at index 1, Empresa at 2 and Departamento at 3. For
            // any other code, that code's list would have been all nulls if it had been looked up.
            return colunasDic[inTipoEvento].FindAll(p => p != null);
        }

        /// <summary>
        /// Central factory for every column on this screen. Parameters after inVisibleIndex are
        /// optional, so a call lists only what differs from the defaults: no format, no width cap,
        /// created, plain text editor, caption shown and no format string. Returns null instead of
        /// a column when inCriar is false, and callers are expected to filter that out.
        /// </summary>
        private static GridColumn CriarColuna(string inCaption, string inName, bool inAllowEdit, string inFieldName, int inVisibleIndex, FormatType inFormatType = FormatType.None, int inMaxWidth = 0, bool inCriar = true, bool inIsStatusImageBox = false, bool inShowCaption = true, string inFormatString = null)
        {
            // This early exit is what lets CriarColunasEvento describe every event type inline
            // while building columns for only one of them.
            if (!inCriar)
            {
                return null;
            }

            // MaxWidth 0, the default, leaves the column's width unlimited in the grid, while 380
            // caps the long text columns. Visible is set explicitly so the column shows once it is
            // added to a view.
            GridColumn gc = new GridColumn
            {
                Caption = inCaption,
                Name = inName,
                FieldName = inFieldName,
                VisibleIndex = inVisibleIndex,
                MaxWidth = inMaxWidth,
                Visible = true,
            };

            // Hiding the caption is used only for the status column, whose header stays empty
            // above the icons.
            gc.OptionsColumn.ShowCaption = inShowCaption;
            // AllowEdit only controls whether the cell editor can be activated. Because ReadOnly
            // is forced on below for every column, an "editable" column lets the user open the
            // editor, for example to select or copy text, but no column's value can be changed.
            gc.OptionsColumn.AllowEdit = inAllowEdit;
            // FormatType.DateTime makes the grid format the cell value as a date. Without a format
            // string below, it uses the default date-time pattern, and with "dd/MM/yyyy" it shows
            // the day, month and year only.
            gc.DisplayFormat.FormatType = inFormatType;
            // The format string is assigned only when one is given, so a null or empty argument
            // keeps whatever FormatString the DisplayFormat already has instead of clearing it.
            if (!string.IsNullOrEmpty(inFormatString))
            {
                gc.DisplayFormat.FormatString = inFormatString;
            }

            // The options below are the same for every column: values cannot be edited, the user
            // cannot reorder columns by dragging, and Tab navigation skips the cells.
            gc.OptionsColumn.ReadOnly = true;
            gc.OptionsColumn.AllowMove = false;
            gc.OptionsColumn.TabStop = false;
            // Each column gets its own Font instance. UseFont must be true, or the grid ignores
            // the assigned font and uses its own appearance.
            gc.AppearanceCell.Font = new Font("Tahoma", 10, FontStyle.Regular);
            gc.AppearanceCell.Options.UseFont = true;
            gc.AppearanceHeader.Font = new Font("Tahoma", 10, FontStyle.Regular);
            gc.AppearanceHeader.Options.UseFont = true;

            // Only the status column from CriarColunasPadrao passes true here, so it is the only
            // column whose cells show icons instead of the raw StatusEvento value.
            if (inIsStatusImageBox)
            {
                // The editor is created per column and assigned through ColumnEdit rather than
                // being shared from a repository, so every call to CriarColunasPadrao gets its own
                // editor and image set.
                RepositoryItemImageComboBox ric = new RepositoryItemImageComboBox();
                // The order of the AddImage calls defines the image indexes used by the items
                // below: 0 remove, 1 cancel, 2 apply, 3 the embedded purple clock, 4 warning.
                // Reordering or inserting an image shifts these indexes and changes which icon
                // each status shows.
                ImageCollection images = new ImageCollection();
                // These three icons and the warning icon come from DevExpress's built-in image
                // cache by path, so no project resource is needed for them.
                images.AddImage(ImageResourceCache.Default.GetImage("images/actions/remove_16x16.png"));
                images.AddImage(ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"));
                images.AddImage(ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"));

                // Index 3 is loaded from an embedded resource of this assembly. The manifest name
                // must match exactly; GetManifestResourceStream returns null when it does not, and
                // building the image from that stream then fails, so the status column cannot be
                // created.
                images.AddImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("eSocialCargaInicial.UI.Resources.Time2Purple_16x16.png")));
                images.AddImage(ImageResourceCache.Default.GetImage("images/status/warning_16x16.png"));

                // SmallImages links the collection to the items, whose third constructor argument
                // is an index into this collection.
                ric.SmallImages = images;
                // Each item pairs a caption with a StatusEvento value and an image index, and the
                // editor shows the item whose value equals the cell value. The three states before
                // any answer from the service, None, NaoEnviado and Aguardando1Envio, all share
                // image 0.
                ric.Items.Add(new ImageComboBoxItem("Sem Status", Enumeraveis.StatusEvento.None, 0));
                ric.Items.Add(new ImageComboBoxItem("Não Enviado", Enumeraveis.StatusEvento.NaoEnviado, 0));
                ric.Items.Add(new ImageComboBoxItem("Aguardando 1º Envio", Enumeraveis.StatusEvento.Aguardando1Envio, 0));
                // Falha maps to image 1 (cancel) and Sucesso to image 2 (apply). Processando and
                // Preparando share image 3, and AguardandoReenvio and EnvioInterrompido share
                // image 4 (warning). Because several statuses share an icon, the item caption is
                // the only thing that tells them apart.
                ric.Items.Add(new ImageComboBoxItem("Falha", Enumeraveis.StatusEvento.Falha, 1));
                ric.Items.Add(new ImageComboBoxItem("Sucesso", Enumeraveis.StatusEvento.Sucesso, 2));
                ric.Items.Add(new ImageComboBoxItem("Processando", Enumeraveis.StatusEvento.Processando, 3));
                ric.Items.Add(new ImageComboBoxItem("Aguardando Reenvio", Enumeraveis.StatusEvento.AguardandoReenvio, 4));
                ric.Items.Add(new ImageComboBoxItem("Envio Interrompido", Enumeraveis.StatusEvento.EnvioInterrompido, 4));
                ric.Items.Add(new ImageComboBoxItem("Preparando", Enumeraveis.StatusEvento.Preparando, 3));
                // Centering the glyph keeps the icon in the middle of the status cell.
                ric.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Assigning ColumnEdit makes the grid render and edit this column's cells with the
                // image combo box instead of the default text editor. Since ReadOnly and AllowEdit
                // false also apply here, the combo box is never used to change the status.
                gc.ColumnEdit = ric;
            }

            // The column is returned unattached to any view. The caller decides which grid view's
            // Columns collection receives it, and VisibleIndex only takes effect once it is added
            // there.
            return gc;
        }
    }
}
