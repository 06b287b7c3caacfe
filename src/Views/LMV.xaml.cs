/*
 * Turns the vessel displacement typed into the entry into a required bollard pull shown in a
 * label, recalculating on every text change. Tapping the info icon opens a warning popup about the
 * deck equipment of the ships being handled.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LMV : ContentPage
	{
		void entry_displamentOfVesset_TextChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
		{
			// Parse throws on empty or partial input such as "-"; the label then goes back to 0.
			try
			{
				double metric = Double.Parse(entry_displamentOfVesset.Text);
				if (metric >= 50000 && metric <= 500000)
				{
					// Linear formula over the inclusive range, e.g. 100000 × 0.0006 + 40 = 100;
					// the ends give 70 and 340.
					lbl_requiredBollardPull.Text = ((metric * 0.0006) + 40).ToString();
				}
				else
				{
					lbl_requiredBollardPull.Text = "Displacement between 50 000 - 500 000";
				}
			}
			catch (Exception)
			{
				lbl_requiredBollardPull.Text = "0";
			}
		}

		void InfoTapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
		{
			string text = "* As with all large ships for which strong tugs are needed, such as container ships in high winds and large loaded bulk carriers, care should be taken that the deck equipment of the ships to be handled are strong enough for the powerful tugs.";
			Navigation.PushPopupAsync(new Bollard_Pull_Calculator.Views.Popups.Warning(text));
		}

		public LMV()
		{
			// Builds the XAML controls that the handlers read and write, so it must run before any
			// event fires.
			InitializeComponent();
		}
	}
}
