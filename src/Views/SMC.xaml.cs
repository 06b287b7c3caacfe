/*
 * Code-behind for a page that reads a vessel displacement and a sideways speed from two entries
 * and shows the open-berth and solid-berth results from Calculator. Each edit range-checks the
 * input. Out-of-range input raises an alert and clears that field. A tap handler shows fixed
 * guidance notes in a Warning popup.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bollard_Pull_Calculator.Views.Popups;

namespace Bollard_Pull_Calculator.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SMC : ContentPage
	{
		public SMC ()
		{
			// Builds the XAML-defined controls; the entry_ and lbl_ fields the handlers use are
			// only set after this call.
			InitializeComponent ();
		}

        /// <summary>
        /// Both entries share this handler, so every keystroke reparses both fields; until both
        /// hold numbers, Parse throws and the labels go back to 0.
        /// </summary>
        private void entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                double displacement = double.Parse(entry_displamentOfVesset.Text);
                if (displacement < 0 || displacement > 500000)
                {
                    DisplayAlert("Alert", "Displacement Of Vessel between 0 - 500000", "Ok");
                    // Clearing the field changes Text again, so this handler runs once more,
                    // parsing the empty text throws, and both labels reset to 0.
                    entry_displamentOfVesset.Text = "";
                    return;
                }

                // Speed is only parsed and checked once displacement is within range.
                double sidewaySpeed = double.Parse(entry_sidewaySpeed.Text);
                if (sidewaySpeed < 0 || sidewaySpeed > 3)
                {
                    DisplayAlert("Alert", "Sideway Speed Of Vessel between 0 - 3", "Ok");
                    entry_sidewaySpeed.Text = "";
                    return;
                }
                // The ".00" format gives two decimals and no leading zero, so 0.5 shows as ".50"
                // and 12.3 as "12.30".
                lbl_openBerth.Text = Calculator.OpenBerthCalculator(displacement, sidewaySpeed).ToString(".00");
                lbl_solidBerth.Text = Calculator.SolidBerthCalculator(displacement, sidewaySpeed).ToString(".00");


            }
            catch (Exception)
            {
                lbl_openBerth.Text = "0";
                lbl_solidBerth.Text = "0";
            }
        }

        private void InfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            string message = "* Results from the calculations in this section give the force which have to be applied by tugs when a ship is 30 meters from the berth to ensure that the transverse speed has decreased to zero when it touches the jetty or berth. (For open and solid structure)";
            message += Environment.NewLine;
            message += "* Calculations apply to approximately 10% UKC.";
            message += Environment.NewLine;
            message += "* Final safe approach speed for VLCCs are generaly a maximum of 0,06 - 0,08 m/sec.";
            Navigation.PushPopupAsync(new Warning(message));
        }
    }
}
