using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("myresources.Tests.ExitLastOrderer", "myresources.Tests")]

namespace myresources.Tests
{
    /// <summary>
    /// The "Exit" collection closes the one Form1 of the run, so it comes last.
    /// </summary>
    public class ExitLastOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(collection => collection.DisplayName == "Exit");
        }
    }
}
