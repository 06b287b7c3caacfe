/*
 * Shows this page for three seconds, then opens the tabbed page inside a navigation page as a
 * modal over it.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Bollard_Pull_Calculator.Views;
using Xamarin.Forms;

namespace Bollard_Pull_Calculator {
	[DesignTimeVisible(false)]
	public partial class MainPage : ContentPage {
		public MainPage()
        {
            InitializeComponent();
			// Runs without being awaited, so the constructor returns while the delay continues.
			LoadMainPage();
		}

		private async void LoadMainPage(){
            await Task.Delay(3000);
            await Navigation.PushModalAsync(new NavigationPage(new MainTabbedPage()));
        }
	}
}
