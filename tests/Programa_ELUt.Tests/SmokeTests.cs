using Xunit;
namespace Programa_ELUt.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Concrete() { Assert.Equal(30, RC.Concrete.GetConcrete("C30/37").Fck); }
    }
}
