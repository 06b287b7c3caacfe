/*
 * Code-behind for a Xamarin.Forms page that collects eight ship and environment values, checks
 * them, and hands them on. Each edit runs a range check over every entry, and each Completed
 * handler moves focus to the next entry. The calculate handler parses the texts into the shared
 * static Calculator properties, applies two cross-field rules, and only then pushes BPCResults.
 * The info taps show explanatory text in Warning popups through Rg.Plugins.Popup.
 */
using System;
using System.Diagnostics;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Bollard_Pull_Calculator.Views.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BPC : ContentPage
    {
        public BPC()
        {
            // Creates the XAML-declared entry fields; no handler below can touch an entry before
            // this runs.
            InitializeComponent();
        }

        /// <summary>
        /// With Conditional, any call to Test is dropped from builds that lack the DEBUG symbol.
        /// The sample values pass both cross-field rules: 12 / 10 = 1.2 is at least 1.025, and LBP
        /// 240 is not above LOA 250.
        /// </summary>
        [Conditional("DEBUG")]
        private void Test()
        {
            entry_shipLOA.Text = "250";
            entry_shipDraft.Text = "10";
            entry_waterDepth.Text = "12";
            entry_wave.Text = "0,2";
            entry_shipLBP.Text = "240";
            entry_shipHigh.Text = "22";
            entry_shipForce.Text = "25";           
            entry_current.Text = "0,2";
        }

        private void CalculateButton_Clicked(object sender, EventArgs e)
        {
            // Any empty or non-numeric entry makes double.Parse throw, and the catch shows an
            // alert instead of navigating. Parsing follows the device culture, so "0,2"
            // is read as a decimal only where a comma is the decimal separator.
            try
            {
                Calculator.ShipsLoa = double.Parse(entry_shipLOA.Text);
                Calculator.ShipsDraft = double.Parse(entry_shipDraft.Text);
                
                Calculator.Depth = double.Parse(entry_waterDepth.Text);
                Calculator.WaveMTR = double.Parse(entry_wave.Text);

                Calculator.ShipsLbp = double.Parse(entry_shipLBP.Text);
                Calculator.ShipsHigh = double.Parse(entry_shipHigh.Text);
                Calculator.WindForceKNT = double.Parse(entry_shipForce.Text);
                // WindConvertorMsn is given the same entered value as WindForceKNT, with no
                // conversion here.
                Calculator.WindConvertorMsn = Calculator.WindForceKNT;
                Calculator.CurrentKT = double.Parse(entry_current.Text);

                // The zero check keeps the ratio from dividing by zero, so a draft of 0 skips the
                // depth rule. With depth 10 and draft 10 the ratio is 1.0, below 1.025, so the
                // alert shows.
                if (Calculator.ShipsDraft != 0)
                {
                    // Every Calculator property above has already been overwritten at this point,
                    // so an early return leaves the new values in the shared state.
                    if (Calculator.Depth / Calculator.ShipsDraft < 1.025)
                    {
                        DisplayAlert("", "Draft ratio must be not less than 1.025", "OK");
                        return;
                    }
                }

                // Only a strictly larger LBP is rejected, so LBP equal to LOA passes.
                if (Calculator.ShipsLbp > Calculator.ShipsLoa)
                {
                    DisplayAlert("", "LOA should be bigger than LBP", "OK");
                    return;
                }              

                // PushAsync is not awaited, so the handler returns while navigation is still
                // running.
                Navigation.PushAsync(new BPCResults());
            }
            catch (Exception)
            {
                // The catch takes any exception thrown in the try block, not just parse failures,
                // and shows the same message.
                DisplayAlert("", "Every field must hold a number", "OK");
            }
        }

        /// <summary>
        /// Pressing Completed moves focus along a fixed chain: LOA, LBP, draft, height, depth,
        /// wind, wave and then current.
        /// </summary>
        private void entry_shipLOA_Completed(object sender, EventArgs e)
        {
            entry_shipLBP.Focus();
        }

        private void entry_shipDraft_Completed(object sender, EventArgs e)
        {
            entry_shipHigh.Focus();
        }

        private void entry_waterDepth_Completed(object sender, EventArgs e)
        {
            entry_shipForce.Focus();
        }       

        private void entry_wave_Completed(object sender, EventArgs e)
        {
            entry_current.Focus();
        }

        private void entry_shipLBP_Completed(object sender, EventArgs e)
        {
            entry_shipDraft.Focus();
        }

        private void entry_shipHigh_Completed(object sender, EventArgs e)
        {
            entry_waterDepth.Focus();
        }

        private void entry_shipForce_Completed(object sender, EventArgs e)
        {
            entry_wave.Focus();
        }

        /// <summary>
        /// On every change to any entry, all eight entries are checked again. Empty or unparseable
        /// text is skipped here and left for the calculate step. The bounds are inclusive, so 750
        /// is kept and 750.1 is cleared.
        /// </summary>
        private void entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            double loaEntry;
            if (double.TryParse(entry_shipLOA.Text, out loaEntry))
            {
                if (loaEntry < 0 || loaEntry > 750)
                {
                    DisplayAlert("Alert", "LOA between 0 - 750", "Ok");
                    // Setting the text to empty raises TextChanged again. In that new pass
                    // TryParse fails for this entry, so it is not flagged twice.
                    entry_shipLOA.Text = "";
                }
            }
            double draftEntry;
            // A typed "-" alone does not parse, so it is kept, but "-1" parses and is cleared.
            if (double.TryParse(entry_shipDraft.Text, out draftEntry))
            {
                if (draftEntry < 0 || draftEntry > 30)
                {
                    DisplayAlert("Alert", "Draft between 0 - 30", "Ok");
                    entry_shipDraft.Text = "";
                }
            }
            double depthEntry;
            if (double.TryParse(entry_waterDepth.Text, out depthEntry))
            {
                if (depthEntry < 0 || depthEntry > 300)
                {
                    DisplayAlert("Alert", "Sea Depth between 0 - 300", "Ok");
                    entry_waterDepth.Text = "";
                }
            }
            double waveEntry;
            if (double.TryParse(entry_wave.Text, out waveEntry))
            {
                if (waveEntry < 0 || waveEntry > 5)
                {
                    DisplayAlert("Alert", "Wave between 0 - 5", "Ok");
                    entry_wave.Text = "";
                }
            }            

            double lbpEntry;
            if (double.TryParse(entry_shipLBP.Text, out lbpEntry))
            {
                if (lbpEntry < 0 || lbpEntry > 750)
                {
                    DisplayAlert("Alert", "LBP between 0 - 750", "Ok");
                    entry_shipLBP.Text = "";
                }
            }
            double heightEntry;
            if (double.TryParse(entry_shipHigh.Text, out heightEntry))
            {
                if (heightEntry < 0 || heightEntry > 100)
                {
                    DisplayAlert("Alert", "High between 0 - 100", "Ok");
                    entry_shipHigh.Text = "";
                }
            }
            double windEntry;
            if (double.TryParse(entry_shipForce.Text, out windEntry))
            {
                if (windEntry < 0 || windEntry > 50)
                {
                    DisplayAlert("Alert", "Wind Force between 0 - 50", "Ok");
                    entry_shipForce.Text = "";
                }
            }
            double currentEntry;
            if (double.TryParse(entry_current.Text, out currentEntry))
            {
                if (currentEntry < 0 || currentEntry > 10)
                {
                    DisplayAlert("Alert", "Current Force between 0 - 10", "Ok");
                    entry_current.Text = "";
                }
            }
        }

        private void ShipHeightInfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Each info tap pushes a new Warning popup that holds its own fixed text.
            string info = "* It is the height from sea level to the average maximum height of the vessel, or in case of deck cargo the average maximum height of cargo loaded on deck, including deckhouse.";
            Navigation.PushPopupAsync(new Warning(info));
        }

        private void WindForceInfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The embedded \r\n pairs break the text into lines, and one more newline is added
            // after the last one.
            string info = "* As wind does not blow at constant speed, the highest wind speeds are important.\r\nTherefore, it is recommended to use the estimated wind force in gusts.\r\nWind speeds given in Beaufort scale are average wind speeds during a 10 minutes\r\n period and therefore too low and not suitable for calculation of required bollard pull.";
            info += Environment.NewLine;
            Navigation.PushPopupAsync(new Warning(info));
        }

        private void CurrentForceInfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            string info = "* Only cross currents at berths to be applied.";
            Navigation.PushPopupAsync(new Warning(info));
        }

        private void WaveHeightInfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            string info = "* Only beam waves at berths to be applied.";
            Navigation.PushPopupAsync(new Warning(info));
        }

        private void InfoTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Lists the constants the calculation assumes. Each value is joined to the next with
            // Environment.NewLine, so the line breaks follow the platform's line ending.
            string info = "Assumptions Values & Coefficients";
            info += Environment.NewLine;
            info += Environment.NewLine;
            info += "* Lateral wind force coefficient C(yw) is assumed as 1.0";
            info += Environment.NewLine;
            info += "* Density of air (ρ) in kg/m³ is assumed as 1.28";
            info += Environment.NewLine;
            info += "* Density of water (ρ) in kg/m³ is assumed as 1025";

            Navigation.PushPopupAsync(new Warning(info));
        }
    }
}
