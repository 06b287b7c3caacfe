/*
 * Recalculates three conversions whenever entry text changes: kW and HP are converted with
 * Calculator.ThrusterConvertor and knots with Calculator.WindCalculator, each result going to its
 * own label. All three entries are checked in order, kW, then HP, then knots. An info tap shows a
 * popup describing the page.
 */
using System;
using Bollard_Pull_Calculator.Views.Popups;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator.Views
{
	//Çevirici
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Converter : ContentPage
	{
		public Converter()
		{
			InitializeComponent();

		}
		private void entry_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Empty or unparsable text blanks the matching label instead of showing a result.
			if (double.TryParse(entry_kwToTons.Text, out double kwEntry))
			{
				if (kwEntry < 0 || kwEntry > 10000)
				{
					DisplayAlert("Alert", "Max. 10.000", "Ok");
					entry_kwToTons.Text = "";
					// Returning here leaves the HP and knot labels unchanged until the next text
					// change.
					return;
				}
				else
				{
					// The ".0" format has no leading zero, so 0.46 shows as ".5".
					lbl_kwToTons.Text = Calculator.ThrusterConvertor(kwEntry, 0.0).ToString(".0");
				}
			}
			else
			{
				lbl_kwToTons.Text = "";
			}

			if (double.TryParse(entry_hpToTons.Text, out double hpEntry))
			{
				if (hpEntry < 0 || hpEntry > 10000)
				{
					DisplayAlert("Alert", "Max. 10.000", "Ok");
					entry_hpToTons.Text = "";
					return;
				}

				else
				{
					lbl_hpToTons.Text = Calculator.ThrusterConvertor(0.0, hpEntry).ToString(".0");
				}
			}
			else
			{
				lbl_hpToTons.Text = "";
			}

			if (double.TryParse(entry_KT.Text, out double ktEntry))
			{
				if (ktEntry < 0 || ktEntry > 150)
				{
					DisplayAlert("Alert", "Max. 150", "Ok");
					entry_KT.Text = "";
					return;
				}

				else
				{
					// Wind speed is shown with three decimals.
					lbl_KT.Text = Calculator.WindCalculator(ktEntry).ToString(".000");
				}
			}
			else
			{
				lbl_KT.Text = "";
			}
		}

		private void InfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			string message = "* This section converts kW and HP to metric tons thrust for bow and stern thruster , and kts to m/sec for wind.";
			Navigation.PushPopupAsync(new Warning(message), true);
		}
	}
}
