using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("PageLoaderLast", "ClassLibrary1.Tests")]

/// <summary>
/// GetHtml's mode 2 calls Application.Exit, after which Mono's Windows Forms runs no more forms on
/// that thread, so the PageLoader tests run after the Form1 tests (xunit.runner.json runs the
/// classes one after another).
/// </summary>
public class PageLoaderLast : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
        collections.OrderBy(collection => collection.DisplayName.EndsWith(nameof(PageLoaderTests)));
}
