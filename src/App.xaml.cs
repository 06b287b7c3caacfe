/*
 * Loads the app's compiled XAML, then makes MainPage the root page a host shows first.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new MainPage();
        }
    }
}
