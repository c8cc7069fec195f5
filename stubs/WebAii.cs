// Stand-in for ArtOfTest.WebAii (no registry serves it): a browser holding a page handed in as HTML, and Find on it.
using System.Linq;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using HtmlAgilityPack;

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        public Browser ActiveBrowser { get; set; }
    }

    public class Browser(string html)
    {
        public Find Find { get; } = new Find(html);
    }

    public class Find
    {
        HtmlDocument _page = new HtmlDocument();

        public Find(string html) => _page.LoadHtml(html);

        /// <summary>
        /// Returns an HtmlAgilityPack node, where WebAii's Find.ByExpression returns its own
        /// Element type; here a node must equal every clause exactly, and the first in document
        /// order wins.
        /// </summary>
        public HtmlNode ByExpression(HtmlFindExpression expression)
        {
            return _page.DocumentNode.Descendants().FirstOrDefault(node => expression.Clauses.All(clause =>
            {
                var parts = clause.Split('=', 2);
                return parts[1] == (parts[0] == "tagname" ? node.Name : node.GetAttributeValue(parts[0], null));
            }));
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlFindExpression(params string[] clauses)
    {
        public string[] Clauses { get; } = clauses;
    }

    public class HtmlControl
    {
        public HtmlNode Element { get; set; }
    }

    public class HtmlInputSearch : HtmlControl { }

    public class HtmlInputSubmit : HtmlControl { }
}

namespace ArtOfTest.WebAii.TestTemplates
{
#pragma warning disable CS9113 // url is unread: the browser navigates nowhere
    public class HtmlPage(string url, Find find)
    {
        protected T Get<T>(params string[] expressions) where T : HtmlControl, new()
        {
            var element = find.ByExpression(new HtmlFindExpression(expressions));
            return element == null ? null : new T { Element = element };
        }
    }
}
