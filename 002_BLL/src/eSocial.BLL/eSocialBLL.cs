/*
 * Thin pass-through that sends certificate lookups and transmitter identification to the one
 * eSocialDAO created with each instance, adding no logic of its own.
 */
using eSocial.DAL;
using eSocial.Model;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace eSocial.BLL
{
    public class eSocialBLL
    {
        eSocialDAO eSocialDAO = new eSocialDAO();

        public List<Certificado> BuscarCertificadosMaquina()
        {
            return eSocialDAO.BuscarCertificadosMaquina();
        }

        public X509Certificate2 BuscarCertificado(string inEmissor, string inSerie)
        {
            return eSocialDAO.BuscarCertificado(inEmissor, inSerie);
        }

        public string BuscarIdeTransmissor(X509Certificate2 inCertificado)
        {
            return eSocialDAO.BuscarIdeTransmissor(inCertificado);
        }
    }
}
