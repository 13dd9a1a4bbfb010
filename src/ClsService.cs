/*
 * Reads product levels from the ProductLevel table over an already open MySQL connection, ordered
 * by ID, and maps each row to a model.
 */
using System.Collections.Generic;
using ClsModel;
using MySql.Data.MySqlClient;
using POSMySQL.POSMySQLDAL;

namespace ClsService
{
    public class ProductLevelService
    {
        public List<ClsProductLevelModel> getProductLevel(CDBUtil db, MySqlConnection conn, int productLevelID)
        {
            List<ClsProductLevelModel> levels = new List<ClsProductLevelModel>();
            // When the ID is -1 the first test holds for every row, so all levels are returned.
            // Any other ID returns only the rows with that ID.
            MySqlCommand cmd = new MySqlCommand("SELECT * FROM ProductLevel WHERE @id = -1 OR ProductLevelID = @id ORDER BY ProductLevelID", conn);
            cmd.Parameters.AddWithValue("@id", productLevelID);
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    levels.Add(new ClsProductLevelModel
                    {
                        ProductLevelID = (int)reader["ProductLevelID"],
                        ProductLevelCode = reader["ProductLevelCode"].ToString(),
                        ProductLevelName = reader["ProductLevelName"].ToString()
                    });
                }
            }
            // An ID that matches no row gives an empty list.
            return levels;
        }
    }
}
