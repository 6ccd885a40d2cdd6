/*
 * Checks that two threads calling iWebContext.Instance at the same moment get one shared object:
 * the worker writes into Dic_Param and the test thread's reference must see it.
 */
namespace iWebNet
{
    using System.Reflection;
    using System.Threading;
    using Xunit;

    public class iWebContextTest
    {
        [Fact]
        public void ThreadsRacingToInstanceShareOneContext()
        {
            var field = typeof(iWebContext).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            for (int round = 0; round < 20000; round++)
            {
                // Clearing the cached instance makes each round create its context afresh.
                field.SetValue(null, null);
                var barrier = new Barrier(2);
                var thread = new Thread(() => { barrier.SignalAndWait(); iWebContext.Instance.Dic_Param["k"] = "v"; });
                thread.Start();
                // Both threads leave the barrier together, so their calls to Instance race.
                barrier.SignalAndWait();
                var context = iWebContext.Instance;
                thread.Join();
                Assert.Equal("v", context.Dic_Param["k"]);
            }
        }
    }
}
