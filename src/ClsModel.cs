/*
 * Holds one product level row: its ID, code and name.
 */
namespace ClsModel
{
    public class ClsProductLevelModel
    {
        public int ProductLevelID { get; set; }
        public string ProductLevelCode { get; set; }
        public string ProductLevelName { get; set; }
    }
}
