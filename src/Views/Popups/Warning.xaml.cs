/*
 * A popup page that shows the text given to its constructor in its warning label.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Warning : PopupPage
    {
        public Warning(string text)
        {
            InitializeComponent();
            lbl_warning.Text = text;
        }
    }
}
