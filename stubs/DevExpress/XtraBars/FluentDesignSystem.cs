// Substituto da biblioteca DevExpress (barras): só os membros que o programa chama, sobre o System.Windows.Forms.
namespace DevExpress.XtraBars.FluentDesignSystem
{
    // O programa só importa este namespace; nenhum tipo dele é usado.
    internal static class EspacoFluentDesign
    {
    }
}
