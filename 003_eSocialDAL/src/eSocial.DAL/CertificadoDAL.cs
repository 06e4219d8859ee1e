/*
 * Persists employer certificates in the esocialcertificados table and rebuilds them as Certificado
 * or X509Certificate2 objects. Queries select the columns in Colunas order, and the single-row
 * read takes each value back by its position in that order. Writes share two parameter arrays that
 * are matched index by index. A row is located by employer, serial number and issuer, and the
 * active flag is stored as -1 for true and 0 for false.
 */
using DevExpress.Xpo.DB;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace eSocial.DAL
{
    public class CertificadoDAL
    {
        private eSocialDAO eSocialDAO = new eSocialDAO();

        /// <summary>
        /// Order matters here: Incluir lists these columns in the same order as its values, and
        /// BuscarCertificadoAtivoEmpregador reads campos[0] as nome through campos[8] as rawdata.
        /// </summary>
        private const string Colunas = "nome, emissor, serie, assunto, validade, tipo, ativo, senha, rawdata";

        #region Buscas

        public List<SelectStatementResultRow> BuscarCertificadosEmpregador(string inIdEmpregador)
        {
            SelectedData dados = eSocialDAO.Query("select " + Colunas + " from esocialcertificados where idempregador = @idempregador order by validade desc",
                new[] { "@idempregador" }, new object[] { inIdEmpregador });

            // Returns null, not an empty list, when the employer has no certificates; otherwise
            // rows come with the newest validade first.
            return dados.ResultSet[1].Rows.Length == 0 ? null : new List<SelectStatementResultRow>(dados.ResultSet[1].Rows);
        }

        public Certificado BuscarCertificadoAtivoEmpregador(string inIdEmpregador, string inStringConexao = null)
        {
            // Single quotes in the id are doubled so the value stays inside the literal, e.g. a'b
            // becomes 'a''b'; a null id throws here. Ordering by validade desc with limit 1 keeps
            // the active row that expires last.
            string comando = "select " + Colunas + " from esocialcertificados where idempregador = '" + inIdEmpregador.Replace("'", "''") + "' and ativo = -1 order by validade desc limit 1";
            object[] campos;

            if (string.IsNullOrEmpty(inStringConexao))
            {
                campos = eSocialDAO.Query(comando).ResultSet[1].Rows.FirstOrDefault()?.Values;
            }
            else
            {
                System.Data.DataTable tabela = eSocialDAO.Query(comando, inStringConexao);
                campos = tabela.Rows.Count == 0 ? null : tabela.Rows[0].ItemArray;
            }

            if (campos == null)
                return null;

            // The casts need tipo and ativo boxed as Int32 and rawdata as byte[]; any other
            // provider type throws InvalidCastException. Ativo is true only for -1.
            return new Certificado(inIdEmpregador, campos[0].ToString(), campos[1].ToString(), campos[2].ToString(), campos[3].ToString(), (DateTime)campos[4],
                (TipoCertificado)(int)campos[5], (int)campos[6] == -1, campos[7].ToString(), (byte[])campos[8]);
        }

        public X509Certificate2 BuscarConstruirCertificadoAtivoEmpregador(string inIdEmpregador, string inStringConexao = null)
        {
            return eSocialDAO.ConstruirCertificado(BuscarCertificadoAtivoEmpregador(inIdEmpregador, inStringConexao));
        }

        #endregion

        #region Manutenção

        public Certificado MontarCertificado(string inIdEmpregador, string inNome, bool inAtivo, string inDiretorioRawData, string inSenha)
        {
            byte[] rawData = File.ReadAllBytes(inDiretorioRawData);
            X509Certificate2 certificado = new X509Certificate2(rawData, inSenha);

            // Issuer and subject keep only the first comma-separated part of the distinguished
            // name, with CN= removed, e.g. CN=AC Teste, O=X, C=BR gives AC Teste. A wrong password
            // makes the X509Certificate2 constructor above throw before anything is built.
            return new Certificado(inIdEmpregador, inNome, certificado.IssuerName.Name.Split(',')[0].Replace("CN=", string.Empty), certificado.SerialNumber,
                certificado.SubjectName.Name.Split(',')[0].Replace("CN=", string.Empty), certificado.NotAfter, TipoCertificado.A1, inAtivo, inSenha, rawData);
        }

        public void Incluir(Certificado inCertificado)
        {
            // Uses the same twelve parameters as Renovar, with the new serie and emissor filling
            // the last two slots.
            eSocialDAO.NonQuery("insert into esocialcertificados (idempregador, " + Colunas + ") " +
                "values (@idempregador, @nome, @emissor, @serie, @assunto, @validade, @tipo, @ativo, @senha, @rawdata)",
                null, NomesParametros(), ValoresParametros(inCertificado, inCertificado.Serie, inCertificado.Emissor));
        }

        public void Alterar(Certificado inCertificado)
        {
            // The row is found by the certificate's own serie and emissor, so those two keep their
            // values and only the other columns change.
            Renovar(inCertificado, inCertificado.Serie, inCertificado.Emissor);
        }

        public void Renovar(Certificado inCertificado, string inSerieAntiga, string inEmissorAntigo)
        {
            // The old serie and emissor locate the row, so a certificate with a new serial number
            // or issuer replaces its predecessor instead of adding a row.
            eSocialDAO.NonQuery("update esocialcertificados set nome = @nome, emissor = @emissor, serie = @serie, assunto = @assunto, validade = @validade, " +
                "tipo = @tipo, ativo = @ativo, senha = @senha, rawdata = @rawdata " +
                "where idempregador = @idempregador and serie = @serieantiga and emissor = @emissorantigo",
                null, NomesParametros(), ValoresParametros(inCertificado, inSerieAntiga, inEmissorAntigo));
        }

        public void Excluir(Certificado inCertificado)
        {
            eSocialDAO.NonQuery("delete from esocialcertificados where idempregador = @idempregador and serie = @serie and emissor = @emissor",
                null, new[] { "@idempregador", "@serie", "@emissor" }, new object[] { inCertificado.IdEmpregador, inCertificado.Serie, inCertificado.Emissor });
        }

        /// <summary>Um só certificado ativo por empregador: desativa os demais.</summary>
        public void ConsistirAtivo(Certificado inCertificado)
        {
            // The given certificate's own ativo is not set here; it keeps whatever value Incluir,
            // Alterar or Renovar wrote.
            eSocialDAO.NonQuery("update esocialcertificados set ativo = 0 where idempregador = @idempregador and not (serie = @serie and emissor = @emissor)",
                null, new[] { "@idempregador", "@serie", "@emissor" }, new object[] { inCertificado.IdEmpregador, inCertificado.Serie, inCertificado.Emissor });
        }

        /// <summary>Assina um conteúdo com a chave privada de Parametro.Certificado: falha quando a chave não está acessível.</summary>
        public void TestarChavePrivada()
        {
            // A null Parametro.Certificado and a certificate without an RSA private key both give
            // a null key. Signing one byte then forces actual use of the key.
            using (System.Security.Cryptography.RSA chave = Parametro.Certificado?.GetRSAPrivateKey())
            {
                if (chave == null)
                    throw new Exception("Não é possível acessar a chave privada do certificado.");

                chave.SignData(new byte[] { 0 }, System.Security.Cryptography.HashAlgorithmName.SHA256, System.Security.Cryptography.RSASignaturePadding.Pkcs1);
            }
        }

        private static string[] NomesParametros()
        {
            return new[] { "@idempregador", "@nome", "@emissor", "@serie", "@assunto", "@validade", "@tipo", "@ativo", "@senha", "@rawdata", "@serieantiga", "@emissorantigo" };
        }

        private static object[] ValoresParametros(Certificado inCertificado, string inSerieAntiga, string inEmissorAntigo)
        {
            // Positions must match NomesParametros. True becomes -1, the value the
            // active-certificate query filters on.
            return new object[] { inCertificado.IdEmpregador, inCertificado.Nome, inCertificado.Emissor, inCertificado.Serie, inCertificado.Assunto, inCertificado.Validade,
                (int)inCertificado.Tipo, inCertificado.Ativo ? -1 : 0, inCertificado.Senha, inCertificado.RawData, inSerieAntiga, inEmissorAntigo };
        }

        #endregion
    }
}
