using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace eSocialCargaInicial.Tests.Model
{
    /// <summary>Escreve o XML do evento como a DAL, assina como EventoDAO.AssinarEventos e valida pelo próprio evento.</summary>
    public static class AssinaturaEvento
    {
        public static readonly X509Certificate2 Certificado = GerarCertificado();

        private static X509Certificate2 GerarCertificado()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "eSocialCargaInicial.Tests.pfx");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../scripts/gerar-certificado.sh"));
            using (Process processo = Process.Start(new ProcessStartInfo("bash", $"\"{script}\" \"{arquivo}\" teste") { UseShellExecute = false }))
                processo.WaitForExit();

            return new X509Certificate2(arquivo, "teste", X509KeyStorageFlags.Exportable);
        }

        public static List<Ocorrencia> GerarAssinarValidar(Evento inEvento)
        {
            EscreverArquivoFisico.EscreverArquivoXml(inEvento, inEvento.DiretorioEvento, inEvento.Namespace);

            XmlDocument xml = new XmlDocument { PreserveWhitespace = true };
            xml.Load(inEvento.DiretorioEvento.FullName);

            SignedXml assinatura = new SignedXml(xml) { SigningKey = Certificado.PrivateKey };
            assinatura.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            Reference referencia = new Reference { Uri = "", DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinatura.AddReference(referencia);
            assinatura.KeyInfo = new KeyInfo();
            assinatura.KeyInfo.AddClause(new KeyInfoX509Data(Certificado));
            assinatura.ComputeSignature();
            xml.DocumentElement.AppendChild(xml.ImportNode(assinatura.GetXml(), true));

            FileInfo arquivoAssinado = new FileInfo(inEvento.DiretorioEvento.FullName.Replace("Evento", "Evento Assinado"));
            xml.Save(arquivoAssinado.FullName);

            return ((IValidador)inEvento).Validar(arquivoAssinado);
        }
    }
}
