/*
 * Builds page objects over the manager's active browser. Each read of WikipediaTheFree creates a
 * new page bound to a fixed main-page URL. That page's properties locate the search box and search
 * button by id and tag name. ExpressionDefinitions holds the same locator strings as standalone
 * find expressions.
 */
using ArtOfTest.WebAii.Controls.HtmlControls; // Contains classes of HTML Controls.
using ArtOfTest.WebAii.Core; // Contains core classes used by WebAii.
using ArtOfTest.WebAii.TestTemplates;

namespace BrateRen
{
    public class Pages
    {
        ArtOfTest.WebAii.Core.Manager _manager;

        public Pages(ArtOfTest.WebAii.Core.Manager manager)
        {
            this._manager = manager;
        }

        public WikipediaTheFreePage WikipediaTheFree
        {
            get
            {
                // The active browser is read on every access, so a page fetched after switching
                // browsers searches the new one.
                return new WikipediaTheFreePage("https://en.wikipedia.org/wiki/Main_Page", _manager.ActiveBrowser.Find);
            }
        }

        public class WikipediaTheFreePage : HtmlPage
        {
            public WikipediaTheFreePage(string url, Find find)
                : base(url, find)
            {
            }

            public ExpressionDefinitions Expressions
            {
                get { return new ExpressionDefinitions(); }
            }

            public HtmlInputSearch SearchInputSearch
            {
                get { return Get<HtmlInputSearch>("id=searchInput", "tagname=input"); }
            }

            public HtmlInputSubmit SearchButtonSubmit
            {
                get { return Get<HtmlInputSubmit>("id=searchButton", "tagname=input"); }
            }

            public class ExpressionDefinitions
            {
                public HtmlFindExpression SearchInputSearch = new HtmlFindExpression("id=searchInput","tagname=input");
                public HtmlFindExpression SearchButtonSubmit = new HtmlFindExpression("id=searchButton","tagname=input");
            }
        }

    }
}
