/*
 * Loads the HTML file named by the first argument into a browser, then prints each search
 * control's outer HTML or "not found".
 */
#:project ../src/BrateRen.csproj
using ArtOfTest.WebAii.Core;
using BrateRen;

var manager = new Manager { ActiveBrowser = new Browser(File.ReadAllText(args[0])) };
var page = new Pages(manager).WikipediaTheFree;
Console.WriteLine("search box: " + (page.SearchInputSearch?.Element.OuterHtml ?? "not found"));
Console.WriteLine("search button: " + (page.SearchButtonSubmit?.Element.OuterHtml ?? "not found"));
