/*
 * Builds an HTML table of product levels for one page, followed by a line of page links. The
 * labels become the header cells, a ten-row slice of the list becomes the body, and the page count
 * comes from the whole list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using ClsModel;

namespace ClsGenTable
{
    public class genTable
    {
        const int pageSize = 10;

        public string createMenuGroupSettingTable(List<ClsProductLevelModel> productLevel, List<string> txtLabel, int lang, int page)
        {
            StringBuilder html = new StringBuilder("<table><tr>");
            foreach (string label in txtLabel)
                html.Append("<th>" + HttpUtility.HtmlEncode(label) + "</th>");
            html.Append("</tr>");
            foreach (ClsProductLevelModel level in productLevel.Skip((page - 1) * pageSize).Take(pageSize))
            {
                html.Append("<tr><td>" + level.ProductLevelID + "</td><td>" + HttpUtility.HtmlEncode(level.ProductLevelCode)
                    + "</td><td>" + HttpUtility.HtmlEncode(level.ProductLevelName) + "</td></tr>");
            }
            html.Append("</table><p>");
            // The page count rounds up, so 23 levels give (23 + 9) / 10 = 3 links, and an empty
            // list gives none.
            for (int n = 1; n <= (productLevel.Count + pageSize - 1) / pageSize; n++)
                html.Append(n == page ? n + " " : "<a href=\"?page=" + n + "\">" + n + "</a> ");
            return html.Append("</p>").ToString();
        }
    }
}
