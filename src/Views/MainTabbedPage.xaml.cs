/*
 * Builds the app's root tabbed view from four calculator pages and swaps the navigation-bar title
 * to a longer heading whenever the selected tab changes. The short tab titles set in the
 * constructor double as the lookup keys used by the title-change handler.
 */
using System;
namespace Bollard_Pull_Calculator.Views
{
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using System.Diagnostics;
	using System.Collections.Generic;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedPage : TabbedPage
    {
        public MainTabbedPage()
        {
            InitializeComponent();

            // add pages to tabbed view
            Children.Add(new BPC
            {
                Title = "BPC"
            });
            // Each tab Title must exactly match a key in the dictionary in CurrentPageHasChanged,
            // or switching to that tab throws KeyNotFoundException.
            Children.Add(new Bollard_Pull_Calculator.Views.Converter
            {
                Title = "CONVERT"
            });
            Children.Add(new Bollard_Pull_Calculator.Views.SMC
            {
                Title = "TBPC"
            });
            Children.Add(new Bollard_Pull_Calculator.Views.LMV
            {
                Title = "LMV"
            });

            // event that triggers title change depending on the page being viewed
            this.CurrentPageChanged += CurrentPageHasChanged;
            
            // default title
            this.Title = "BOLLARD PULL CALCULATOR";
        }
        // close the app if user pressed back button on the root page
        protected override bool OnBackButtonPressed()
        {
            // Ends the whole process rather than popping navigation, since this page is the root.
            // Returning true marks the back press as handled.
            Process
                .GetCurrentProcess()
				.Kill();
            return true;
        }
        // navbar title change
        private void CurrentPageHasChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> pages = new Dictionary<string, string> {
                {"BPC", "BOLLARD PULL CALCULATOR"},
                {"CONVERT", "CONVERTER"},
                {"TBPC", "TRANSVERSE BOLLARD PULL"},
                {"LMV", "LARGE MASS VESSEL"},
            };
            TabbedPage p = (TabbedPage)sender;
            // An example lookup: selecting the tab titled "TBPC" sets the bar title to "TRANSVERSE
            // BOLLARD PULL".
            this.Title = pages[p.CurrentPage.Title];
        }
    }
}
