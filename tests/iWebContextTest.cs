namespace iWebNet
{
    using System.Threading;
    using Xunit;

    public class iWebContextTest
    {
        [Fact]
        public void OtherThreadSeesSameParameters()
        {
            var thread = new Thread(() => iWebContext.Instance.Dic_Param["k"] = "v");
            thread.Start();
            thread.Join();
            Assert.Equal("v", iWebContext.Instance.Dic_Param["k"]);
        }
    }
}
