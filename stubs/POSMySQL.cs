// Stand-in for the maker's POSMySQL library: only what the menu group page calls.
using MySql.Data.MySqlClient;

namespace POSMySQL.Properties { }
namespace POSMySQL.POSControl { }

namespace POSMySQL.POSMySQLDAL
{
    public class CDBUtil
    {
        public MySqlConnection EstablishConnection(string strServerName, string strDBName)
        {
            MySqlConnection conn = new MySqlConnection("Server=" + strServerName + ";Database=" + strDBName + ";Uid=pos;Pwd=pos");
            conn.Open();
            return conn;
        }
    }
}
