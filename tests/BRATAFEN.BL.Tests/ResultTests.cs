using BRATAFEN.BL.Common.Classes.FunctionResult;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    public class ResultTests
    {
        [Fact]
        public void ErrorResultUnwrapsToFallback()
        {
            Assert.Equal(7, Result<int>.GetError(3, "failed").Unwrap(7));
        }
    }
}
