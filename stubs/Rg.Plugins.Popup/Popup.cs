// A small replacement for the Rg.Plugins.Popup plugin, which NuGet does not serve here. It holds
// only the members the app calls: a popup is a page shown over the current one, pushed modally,
// and it closes as a modal page does (the back key pops it).
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static Task PushAsync(INavigation navigation, PopupPage page, bool animate)
        {
            return navigation.PushModalAsync(page, animate);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true)
        {
            return PopupNavigation.PushAsync(sender, page, animate);
        }
    }
}
