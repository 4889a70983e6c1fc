using TELVOVIO.CalcOper.DML;
using Xunit;

namespace TELVOVIO.CalcOper.Tests
{
    public class FaixasTests
    {
        [Fact]
        public void Placeholder() { Assert.True(true); }
    }
}
