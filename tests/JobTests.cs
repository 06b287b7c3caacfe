using System.Linq;
using Bollard_Pull_Calculator.Views;
using Xamarin.Forms;
using Xunit;

namespace Bollard_Pull_Calculator.Tests
{
    public class JobTests
    {
        [Fact]
        public void SplashPushesTheTabbedPage()
        {
            var navigation = Running.Start();

            var tabs = Assert.IsType<MainTabbedPage>(navigation.CurrentPage);
            Assert.Equal(new[] { "BPC", "CONVERT", "TBPC", "LMV" }, tabs.Children.Select(page => page.Title));
            Assert.Equal("BOLLARD PULL CALCULATOR", tabs.Title);
        }
    }
}
