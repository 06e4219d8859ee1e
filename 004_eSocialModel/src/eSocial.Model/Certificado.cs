/*
 * Holds one certificate's identification, validity and stored material for an employer. The short
 * constructor sets only issuer, serial, subject and expiry, leaving the employer id, name,
 * password and raw bytes null, Ativo false and Tipo at its default. The full constructor chains to
 * it and fills the rest. Only Tipo, Status and Excecao can change after construction.
 */
using eSocial.Model.Enumeraveis;
using System;

namespace eSocial.Model
{
    public class Certificado
    {
        public Certificado(string inEmissor, string inSerie, string inAssunto, DateTime inValidade)
        {
            Emissor = inEmissor;
            Serie = inSerie;
            Assunto = inAssunto;
            Validade = inValidade;
        }

        public Certificado(string inIdEmpregador, string inNome, string inEmissor, string inSerie, string inAssunto, DateTime inValidade,
                           TipoCertificado inTipo, bool inAtivo, string inSenha, byte[] inRawData)
            : this(inEmissor, inSerie, inAssunto, inValidade)
        {
            IdEmpregador = inIdEmpregador;
            Nome = inNome;
            Tipo = inTipo;
            Ativo = inAtivo;
            Senha = inSenha;
            RawData = inRawData;
        }

        public string IdEmpregador { get; }

        public string Nome { get; }

        public string Emissor { get; }

        public string Serie { get; }

        public string Assunto { get; }

        public DateTime Validade { get; }

        public TipoCertificado Tipo { get; set; }

        public bool Ativo { get; }

        public StatusCertificado Status { get; set; }

        public Exception Excecao { get; set; }

        public string Senha { get; }

        public byte[] RawData { get; }
    }
}
