// Substituto da biblioteca DevExpress XPO: só os membros que o programa chama; cada comando vai ao PostgreSQL pelo Npgsql.
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaAlreadyExists
    }

    public interface IDataLayer
    {
        string ConnectionString { get; }
    }

    internal class CamadaDados : IDataLayer
    {
        public CamadaDados(string inStringConexao) { ConnectionString = inStringConexao; }

        public string ConnectionString { get; }
    }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }

        public static Session Session { get; } = new Session();

        public static IDataLayer GetDataLayer(string inStringConexao, AutoCreateOption inOpcao)
        {
            return new CamadaDados(inStringConexao);
        }
    }

    public class Session
    {
        public bool IsConnected => false;

        public void Disconnect() { }
    }
}
