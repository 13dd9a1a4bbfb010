/*
 * Each request makes sure a language id is in session (default 2), gets a MySQL connection from
 * the DBServer and DBName app settings, and loads localized captions into Label1 and txtLabel. On
 * the first load only, it reads product levels and renders them as an HTML table into the result
 * element, paged by the page query value. The connection lives in a field shared by these methods
 * and is closed on unload.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using POSMySQL;
using POSMySQL.Properties;
using POSMySQL.POSControl;
using POSMySQL.POSMySQLDAL;
using System.Web.Configuration;
using System.Linq.Expressions;
using System.Resources;
using ClsService;
using ClsModel;
using ClsGenTable;
using pRoMiSeLanguage;
using MySql.Data.MySqlClient;

public class MenuGroupSetting_MenuGroupSetting : System.Web.UI.Page, IRequiresSessionState
{
    protected Label Label1;
    protected HtmlGenericControl result;
    protected HtmlForm frmMenuGroupSetting;

    CDBUtil db = new CDBUtil();
    MySqlConnection conn = new MySqlConnection();
    ProductLevelService productLevelService = new ProductLevelService();
    genTable generate = new genTable();
    public List<string> txtLabel = new List<string>();
    protected void connectDB()
    {
        string strServerName = "";
        string strDBName = "";

        strServerName = WebConfigurationManager.AppSettings["DBServer"].ToString();
        strDBName = WebConfigurationManager.AppSettings["DBName"].ToString();
        conn = db.EstablishConnection(strServerName, strDBName);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LangID"] == null)
        {
            Session["LangID"] = 2;
        }
        if (Session["LangID"] != null)
        {
            int lang = Convert.ToInt32(Session["LangID"]);
            connectDB();
            // Must run before the table is built, because the table uses the captions this call
            // puts into txtLabel.
            callLanguageXml();

            // On postbacks the table is not rebuilt.
            if (!Page.IsPostBack)
            {
                result.InnerHtml = createTableMenuGroupSetting(lang);
            }
        }


    }
    protected String createTableMenuGroupSetting(int lang)
    {
        // Page 1 is used when the query string has no page value; a non-numeric value makes
        // Convert.ToInt32 throw.
        int page = 1;
        List<ClsProductLevelModel> productLevel = productLevelService.getProductLevel(db, conn, -1);
        if (Request.QueryString.Get("page") != null)
        {
            page = Convert.ToInt32(Request.QueryString.Get("page"));
        }
        return generate.createMenuGroupSettingTable(productLevel, txtLabel, lang, page);
    }
    protected void callLanguageXml()
    {
        String langFileName = null, langFilePath = null;
        int langValue = Convert.ToInt32(Session["LangID"]);
        langFileName = "Language05.xml";
        langFilePath = Request.PhysicalApplicationPath;
        langFilePath += "\\Resources\\";
        langFilePath += langFileName;

        List<pRoMiSeLanguage.Language_Data> lLanguage_Data = pRoMiSeLanguage.pRoMiSeLanguage.ListLangInfo(40001, -1, -1, langValue, langFilePath);

        // The language list must hold at least four entries: entry 0 goes to Label1 and entries 1
        // to 3 go to txtLabel in order.
        Label1.Text = lLanguage_Data[0].Lang;
        txtLabel.Insert(0, lLanguage_Data[1].Lang);
        txtLabel.Insert(1, lLanguage_Data[2].Lang);
        txtLabel.Insert(2, lLanguage_Data[3].Lang);
    }
    protected void Page_Unload(object sender, EventArgs e)
    {
        // Runs on every request, so each request's connection is closed once the page is done.
        conn.Close();
    }

}
