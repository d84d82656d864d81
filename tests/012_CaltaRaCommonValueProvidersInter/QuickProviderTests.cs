using CaltaRa.Common.ValueProviders.Implementations;
using CaltaRa.Common.ValueProviders.Interfaces;
using Xunit;

namespace Tests.ValueProviders
{
    public class QuickProviderTests
    {
        [Fact]
        public void ProvidesTheValueItWasMadeWith()
        {
            IProvider<object> provider = new QuickProvider<string>("view");

            Assert.Equal("view", provider.Provide());
        }
    }
}
