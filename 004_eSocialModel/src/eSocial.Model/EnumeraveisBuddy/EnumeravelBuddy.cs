namespace eSocial.Model.EnumeraveisBuddy
{
    /// <summary>
    /// Classe com o objetivo de representar um enumerável de domínios que o Buddywin possui.
    /// </summary>
    public class EnumeravelBuddy
    {
        /// <summary>
        /// Propriedade que representa o código do campo buscado.
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Propriedade que representa a descrição do campo buscado.
        /// </summary>
        public string Descricao { get; set; }
    }
}
