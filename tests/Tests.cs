/*
 * Checks that the Wikipedia page's expressions pick the right inputs from small HTML pages, and
 * that a missed match gives null.
 */
#:package xunit.v3@3.2.2
#:project ../src/BrateRen.csproj
using ArtOfTest.WebAii.Core;
using BrateRen;
using Xunit;

public class PagesTests
{
    /// <summary>
    /// xUnit builds a fresh instance per test, so swapping the browser below affects only that
    /// test; the leading id=q input shows that matching goes past the first input.
    /// </summary>
    Manager manager = new Manager { ActiveBrowser = new Browser("<input id=q><input id=searchInput><input id=searchButton>") };

    [Fact]
    public void WikipediaFindsSearchBoxAndButton()
    {
        var page = new Pages(manager).WikipediaTheFree;
        Assert.Equal("searchInput", page.SearchInputSearch.Element.Id);
        Assert.Equal("searchButton", page.SearchButtonSubmit.Element.Id);
    }

    [Fact]
    public void ExpressionsMatchTagAndAttributeOrGiveNull()
    {
        var find = manager.ActiveBrowser.Find;
        var expressions = new Pages(manager).WikipediaTheFree.Expressions;
        Assert.Equal("searchInput", find.ByExpression(expressions.SearchInputSearch).Id);
        Assert.Equal("searchButton", find.ByExpression(expressions.SearchButtonSubmit).Id);
        // The id matches but the tag is a div, so the null shows another clause rules it out.
        manager.ActiveBrowser = new Browser("<div id=searchInput></div>");
        Assert.Null(manager.ActiveBrowser.Find.ByExpression(expressions.SearchInputSearch));
        // With no button, Get returns null rather than a control with no element.
        Assert.Null(new Pages(manager).WikipediaTheFree.SearchButtonSubmit);
    }
}
