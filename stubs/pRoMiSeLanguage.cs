// Stand-in for the maker's pRoMiSeLanguage library: reads the texts of a language XML file.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace pRoMiSeLanguage
{
    public class Language_Data
    {
        public string Lang { get; set; }
    }

    public class pRoMiSeLanguage
    {
        public static List<Language_Data> ListLangInfo(int id, int second, int third, int langID, string filePath)
        {
            return XDocument.Load(filePath).Root.Elements("Text")
                .Where(t => (int)t.Attribute("ID") == id && (int)t.Attribute("LangID") == langID)
                .Select(t => new Language_Data { Lang = t.Value }).ToList();
        }
    }
}
