/*
 * Passes certificate operations from callers to CertificadoDAL, adding guards for null or empty
 * input and turning raw query rows into Certificado objects. The write methods do nothing on a
 * null certificate instead of throwing.
 */
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;

namespace eSocial.BLL
{
    public class CertificadoBLL
    {
        CertificadoDAL CertificadoDAL = new CertificadoDAL();

        public Certificado MontarCertificado(string inIdEmpregador, string inNome, bool inAtivo, string inDiretorioRawData, string inSenha)
        {
            return CertificadoDAL.MontarCertificado(inIdEmpregador, inNome, inAtivo, inDiretorioRawData, inSenha);
        }

        /// <summary>
        /// Returns an empty list, never null, for a null or empty employer Id or for a null query
        /// result.
        /// </summary>
        public List<Certificado> BuscarCertificadosEmpregador(string inIdEmpregador)
        {
            List<Certificado> Certificados = new List<Certificado>();

            if (string.IsNullOrEmpty(inIdEmpregador))
            {
                return Certificados;
            }

            List<DevExpress.Xpo.DB.SelectStatementResultRow> Resultados = CertificadoDAL.BuscarCertificadosEmpregador(inIdEmpregador);
            if (Resultados == null)
            {
                return Certificados;
            }

            foreach (DevExpress.Xpo.DB.SelectStatementResultRow Resultado in Resultados)
            {
                object[] Campos = Resultado.Values;
                // Columns are read by position: 0 to 3 as strings, 4 as DateTime, 5 as an int cast
                // to TipoCertificado, 6 as an int that yields true only when it equals -1, 7 as a
                // string and 8 as raw bytes. A column of another type, or a null in a string
                // column, throws.
                Certificados.Add(new Certificado(inIdEmpregador, Campos[0].ToString(), Campos[1].ToString(), Campos[2].ToString(), Campos[3].ToString(), (DateTime)Campos[4], (TipoCertificado)(int)Campos[5], (int)Campos[6] == -1, Campos[7].ToString(), (byte[])Campos[8]));
            }
            return Certificados;
        }

        public void Incluir(Certificado inCertificado)
        {
            if (inCertificado == null) { return; }

            CertificadoDAL.Incluir(inCertificado);
        }

        public void Alterar(Certificado inCertificado)
        {
            if (inCertificado == null) { return; }

            CertificadoDAL.Alterar(inCertificado);
        }

        public void Excluir(Certificado inCertificado)
        {
            if (inCertificado == null) { return; }

            CertificadoDAL.Excluir(inCertificado);
        }

        public void Renovar(Certificado inCertificado, string inSerieAntiga, string inEmissorAntigo)
        {
            if (inCertificado == null) { return; }

            CertificadoDAL.Renovar(inCertificado, inSerieAntiga, inEmissorAntigo);
        }

        /// <summary>
        /// Only active certificates reach the DAL; an inactive one returns at once.
        /// </summary>
        public void ConsistirAtivo(Certificado inCertificado)
        {
            if (!inCertificado.Ativo) { return; }

            CertificadoDAL.ConsistirAtivo(inCertificado);
        }
    }
}
