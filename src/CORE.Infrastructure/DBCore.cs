using MySqlConnector;
using System.Configuration;

namespace CORE.Infrastructure
{
    /// <summary>
    /// Conexão com o banco de dados, pela connection string DBCore do arquivo de configuração
    /// </summary>
    public class DBCore
    {
        public MySqlConnection Connection { get; } = new MySqlConnection(ConfigurationManager.ConnectionStrings["DBCore"].ConnectionString);
    }
}
