/*
 * Reads and maintains the software houses linked to an employer by delegating to SoftwareHouseDAL.
 * The search turns raw result rows into SoftwareHouse objects, copies the caller's employer
 * identifiers onto each one, and formats CNPJ and phone with Mascara. Include, alter and delete
 * pass a non-null entity and its operation code straight to the DAL. A null entity or an empty
 * employer id ends the call without touching the DAL.
 */
using eSocial.DAL;
using eSocial.Model;
using System;
using System.Collections.Generic;

namespace eSocial.BLL
{
    public class SoftwareHouseBLL
    {
        #region Atributos

        /// <summary>
        /// Created with each BLL instance and shared by all of its methods.
        /// </summary>
        SoftwareHouseDAL SoftwareHouseDAL = new SoftwareHouseDAL();

        #endregion

        #region Métodos

        /// <summary>
        /// Obter uma lista de Software Houses.
        /// </summary>
        public List<SoftwareHouse> BuscarSoftwareHouses(string inIdEmpregador, string inRazaoSocialMatriz, string inIdEstabelecimentoMatriz)
        {
            List<SoftwareHouse> retorno = new List<SoftwareHouse>();

            // A null or empty employer id returns an empty list without querying.
            if (String.IsNullOrEmpty(inIdEmpregador))
            {
                return retorno;
            }

            var selectStatementResults = SoftwareHouseDAL.BuscarSoftwareHouses(inIdEmpregador);
            // A null DAL result also yields an empty list, so callers always receive a list.
            if (selectStatementResults == null) return retorno;


            foreach (var selectStatementResult in selectStatementResults)
            {
                SoftwareHouse softwarehouse = new SoftwareHouse();

                // These three values come from the parameters, not the row, so they repeat on
                // every item.
                softwarehouse.IdEmpregador = inIdEmpregador;
                softwarehouse.RazaoSocialMatrizEmpregador = inRazaoSocialMatriz;
                softwarehouse.IdEstabelecimentoMatriz = inIdEstabelecimentoMatriz;

                // Columns are read by position (0 CNPJ, 1 name, 2 contact, 3 phone, 4 email), so
                // the mapping depends on the query's column order.
                softwarehouse.Cnpj = Mascara.Aplicar(TipoMascara.CNPJ, selectStatementResult.Values[0].ToString());
                softwarehouse.RazaoSocial = selectStatementResult.Values[1].ToString();
                softwarehouse.Contato = selectStatementResult.Values[2].ToString();
                 
                var telefone = selectStatementResult.Values[3].ToString();
                // The raw phone is kept unless its length is 12 or 13; a 10-character value stays
                // unmasked.
                softwarehouse.Telefone = telefone;

                if(telefone.Length==12)
                {
                    softwarehouse.Telefone = Mascara.Aplicar(TipoMascara.Telefone, telefone);
                }
                else if(telefone.Length == 13)
                {
                    softwarehouse.Telefone = Mascara.Aplicar(TipoMascara.Telefone, telefone);
                }

                softwarehouse.Email = selectStatementResult.Values[4].ToString();

                retorno.Add(softwarehouse);
            }

            return retorno;
        }

        /// <summary>
        /// Incluir dados de logon de uma Software House para um Empregador
        /// </summary>
        public void Incluir(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            // A null entity is ignored silently, with no exception and no DAL call.
            if (inSoftwareHouse is null)
            {
                return;
            }
            
            SoftwareHouseDAL.Incluir(inSoftwareHouse, inOperacao);
        }

        /// <summary>
        /// Atualizar dados de logon de uma Software House de um Empregador.
        /// </summary>
        public void Alterar(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            if (inSoftwareHouse is null)
            {
                return;
            }

            SoftwareHouseDAL.Alterar(inSoftwareHouse, inOperacao);
        }

        /// <summary>
        /// Excluir uma Software House
        /// </summary>
        public void Excluir(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            if (inSoftwareHouse is null)
            {
                return;
            }
            SoftwareHouseDAL.Excluir(inSoftwareHouse, inOperacao);
        }

        #endregion Métodos
    }
}
