using Xunit;

namespace IxraVex.Tests
{
    public class Smoke
    {
        [Fact]
        public void AssemblyLoads() => Assert.NotNull(typeof(Smoke).Assembly);
    }
}
