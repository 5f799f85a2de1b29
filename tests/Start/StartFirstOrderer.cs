/*
 * Orders the test collections so the StartTests collection runs before all others, with the rest
 * sorted by display name. The assembly attribute points xUnit at this orderer.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Tests.Start.StartFirstOrderer", "Tests")]

namespace Tests.Start
{
    // 载入链只能在一个进程里跑一次: 先跑启动测试 (StartTests), 其余按名字
    public class StartFirstOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            // StartTests gets key 0 and every other collection key 1, and ties are then sorted by
            // display name. For example, "Tests.Social.A" runs after StartTests and before
            // "Tests.Social.B".
            return collections.OrderBy(c => c.DisplayName.Contains("Tests.Start.StartTests") ? 0 : 1).ThenBy(c => c.DisplayName);
        }
    }
}
