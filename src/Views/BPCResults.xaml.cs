/*
 * Shows bollard pull results: the constructor fills four entries once from Calculator, with the
 * total being the sum of the wind, cross-current and wave figures. A one-second timer then pulses
 * the wind-effect frame for as long as the page stays on the navigation stack. Tap handlers open
 * warning popups with notes on the results.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bollard_Pull_Calculator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BPCResults : ContentPage
    {
        public BPCResults()
        {
            InitializeComponent();
            Calculate();
            // The timer stops once the page has been popped off the navigation stack.
            Device.StartTimer(TimeSpan.FromSeconds(1.0), () =>
            {
                if (!Navigation.NavigationStack.Contains(this))
                {
                    return false;
                }
                // Anim2 is not awaited; its two 500 ms fades fill the one-second tick.
                Anim2();
                return true;
            });
        }

        async void Anim2()
        {
            await frame_windEff.FadeTo(0.5, 500);
            await frame_windEff.FadeTo(1, 500);
        }

        void Calculate()
        {
            // If a Calculator call throws, entries set before it keep their new text and the rest
            // keep their previous text.
            try
            {
                // The ".0" format keeps one decimal and drops a zero integer part, so 12.34 shows
                // as "12.3" and 0.5 as ".5".
                entry_windEff.Text = Calculator.BpWindEffIncSafetyFactorCalculator().ToString(".0");
                entry_crossCurrentEffect.Text = Calculator.BpCrossCurrentEffectIncSafetyFactor().ToString(".0");
                entry_waveEffect.Text = Calculator.BpWaveEffIncSafetyFactorCalculator().ToString(".0");
                // The total adds unrounded values, so it can differ from the shown parts: 1.04
                // three times shows "1.0" each but totals "3.1".
                entry_totalREQ.Text = (Calculator.BpWindEffIncSafetyFactorCalculator() + Calculator.BpCrossCurrentEffectIncSafetyFactor() +
                                       Calculator.BpWaveEffIncSafetyFactorCalculator()).ToString(".0");
            }
            catch (Exception)
            {
            }
        }

        void WindEffTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The popup task is not awaited, so the handler returns at once.
            Navigation.PushPopupAsync(new Popups.Warning("* For gas carriers with prismatic tanks 10% should be added to the outcome. (See \'Prediction of Wind Loads on Large Liquefied Gas Carriers\')"));
        }

        void OperationalSFTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PushPopupAsync(new Popups.Warning("It should be well understood that when pulling on a short towline, for instance at a distance of one tug lenght between tug and ship, there can be a large loss in pulling effectiveness of even up to 60% of the bollard pull of the tug, depending on tug type, direction of the tug propeller wash and UKC of the ship. The shorter the distance and smaller the UKC the larger the loss. This loss can not be included in the program."));
        }

        void CrossCurrentTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PushPopupAsync(new Popups.Warning("* For fresh water (ρ = 1000kg/m3) the calculated required tug force for cross currents is just 2.5% too high."));
        }
    }
}
