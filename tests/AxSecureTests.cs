namespace AxVelmeTec.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class AxSecureTests
    {
        [Fact]
        public void CallBeforeTheControlIsCreatedThrows()
        {
            using (AxSecure secure = new AxSecure())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => secure.Register());
            }
        }
    }
}
