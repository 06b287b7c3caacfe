/*
 * Drives the app end to end through the headless host. Most tests start a fresh App with
 * Running.Start, which waits for the splash to push a navigation page holding the four-tab
 * MainTabbedPage. They then type into entries by name, fire button, completion and tap events, and
 * read labels or collected alert messages. The back-key test instead runs the example program as a
 * child process and talks to it over standard input and output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Bollard_Pull_Calculator.Views;
using Bollard_Pull_Calculator.Views.Popups;
using Xamarin.Forms;
using Xunit;

namespace Bollard_Pull_Calculator.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Tab titles and their order are fixed here, and Tab() looks pages up by these titles, so
        /// renaming one breaks every test that selects that tab.
        /// </summary>
        [Fact]
        public void SplashPushesTheTabbedPage()
        {
            var navigation = Running.Start();

            var tabs = Assert.IsType<MainTabbedPage>(navigation.CurrentPage);
            Assert.Equal(new[] { "BPC", "CONVERT", "TBPC", "LMV" }, tabs.Children.Select(page => page.Title));
            Assert.Equal("BOLLARD PULL CALCULATOR", tabs.Title);
        }

        /// <summary>
        /// The tabbed page's own title follows the selected tab, so switching back to BPC must
        /// restore the first title too.
        /// </summary>
        [Fact]
        public void SelectingATabSetsTheTitle()
        {
            var navigation = Running.Start();
            var tabs = (TabbedPage)navigation.CurrentPage;

            tabs.CurrentPage = navigation.Tab("CONVERT");
            Assert.Equal("CONVERTER", tabs.Title);
            tabs.CurrentPage = navigation.Tab("TBPC");
            Assert.Equal("TRANSVERSE BOLLARD PULL", tabs.Title);
            tabs.CurrentPage = navigation.Tab("LMV");
            Assert.Equal("LARGE MASS VESSEL", tabs.Title);
            tabs.CurrentPage = navigation.Tab("BPC");
            Assert.Equal("BOLLARD PULL CALCULATOR", tabs.Title);
        }

        /// <summary>
        /// Runs example.dll in its own process because its loop blocks on standard input; the
        /// expected lines are Host.Show's output, and the splash has no title, so TrimEnd leaves
        /// just its type name.
        /// </summary>
        [Fact]
        public void BackKeyOnTheTabbedPageClosesTheApp()
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var example = Process.Start(start);

            Assert.Equal("Page: MainPage", example.StandardOutput.ReadLine());
            Assert.Equal("Page: MainTabbedPage BOLLARD PULL CALCULATOR", example.StandardOutput.ReadLine());
            // One empty line is one back key; no page handles it, so Host.Back returns false, the
            // loop ends and the process must exit within ten seconds.
            example.StandardInput.WriteLine();
            Assert.True(example.WaitForExit(10000));
        }

        [Fact]
        public void CalculateShowsTheBollardPull()
        {
            var navigation = Running.Start();

            // Depth 12 over the fixed draft 10 is a ratio of 1.2, above the 1.025 floor, so the
            // results page opens.
            Calculate(navigation, depth: "12");

            // Results are read back as label text, and Start sets the invariant culture so the
            // decimal point matches these strings.
            var results = Assert.IsType<BPCResults>(navigation.CurrentPage);
            Assert.Equal("37.8", results.Read("entry_windEff"));
            Assert.Equal("381.1", results.Read("entry_crossCurrentEffect"));
            Assert.Equal("26.9", results.Read("entry_waveEffect"));
            Assert.Equal("445.7", results.Read("entry_totalREQ"));

            // The timer pulses the wind frame back to full opacity while the page is open, and
            // no longer once it is closed.
            var frame = results.FindByName<Frame>("frame_windEff");
            // Host.StartTimer waits with Task.Delay, so real time must pass before the timer
            // callback can reset the frame.
            frame.Opacity = 0.3;
            Thread.Sleep(1500);
            Assert.Equal(1, frame.Opacity);
            navigation.PopAsync();
            frame.Opacity = 0.3;
            Thread.Sleep(1500);
            Assert.Equal(0.3, frame.Opacity);
        }

        [Fact]
        public void CalculateRejectsShallowWaterLongLbpAndEmptyFields()
        {
            var navigation = Running.Start();
            // Host answers every alert with its cancel button, so the page carries on, and this
            // list only records what was shown.
            var alerts = Running.Alerts();

            // Depth 10.2 over draft 10 is 1.02, under the 1.025 floor, so only the alert appears
            // and the tabbed page stays current.
            Calculate(navigation, depth: "10.2");
            Assert.Equal(new[] { "Draft ratio must be not less than 1.025" }, alerts);
            Assert.IsType<MainTabbedPage>(navigation.CurrentPage);

            // Messages accumulate across calls, so the list is emptied before each case.
            alerts.Clear();
            // LBP 260 is larger than the LOA 250 that Calculate always types.
            Calculate(navigation, depth: "12", lbp: "260");
            Assert.Equal(new[] { "LOA should be bigger than LBP" }, alerts);
            Assert.IsType<MainTabbedPage>(navigation.CurrentPage);

            alerts.Clear();
            // An empty height is not a number, so the calculation is refused even though depth and
            // LBP are valid.
            Calculate(navigation, depth: "12", height: "");
            Assert.Equal(new[] { "Every field must hold a number" }, alerts);
            Assert.IsType<MainTabbedPage>(navigation.CurrentPage);
        }

        [Fact]
        public void TypingAnOutOfRangeLoaClearsIt()
        {
            var bpc = Running.Start().Tab("BPC");
            var alerts = Running.Alerts();

            // Setting Text raises the entry's change handler at once; an out-of-range LOA is
            // answered with an alert and the field is emptied.
            bpc.Type("entry_shipLOA", "800");

            Assert.Equal(new[] { "LOA between 0 - 750" }, alerts);
            Assert.Equal("", bpc.FindByName<Entry>("entry_shipLOA").Text);
        }

        [Fact]
        public void NextKeyMovesTheFocus()
        {
            var bpc = Running.Start().Tab("BPC");

            ((IEntryController)bpc.FindByName<Entry>("entry_shipLOA")).SendCompleted();
            Assert.True(bpc.FindByName<Entry>("entry_shipLBP").IsFocused);

            ((IEntryController)bpc.FindByName<Entry>("entry_shipForce")).SendCompleted();
            Assert.True(bpc.FindByName<Entry>("entry_wave").IsFocused);
        }

        [Fact]
        public void ConverterConvertsThrustAndSpeed()
        {
            var converter = Running.Start().Tab("CONVERT");
            var alerts = Running.Alerts();

            converter.Type("entry_kwToTons", "1000");
            Assert.Equal("14.8", converter.Read("lbl_kwToTons"));
            converter.Type("entry_hpToTons", "1000");
            Assert.Equal("11.0", converter.Read("lbl_hpToTons"));
            converter.Type("entry_KT", "20");
            // 20 knots at about 0.5144 metres per second each is 10.289, shown to three decimals.
            Assert.Equal("10.289", converter.Read("lbl_KT"));

            // 20000 is over the maximum the alert names, so the value is rejected and the entry
            // cleared.
            converter.Type("entry_kwToTons", "20000");
            Assert.Equal(new[] { "Max. 10.000" }, alerts);
            Assert.Equal("", converter.FindByName<Entry>("entry_kwToTons").Text);
        }

        [Fact]
        public void TransverseBollardPullForOpenAndSolidBerths()
        {
            var smc = Running.Start().Tab("TBPC");
            var alerts = Running.Alerts();

            smc.Type("entry_displamentOfVesset", "50000");
            smc.Type("entry_sidewaySpeed", "0.5");
            Assert.Equal("37.50", smc.Read("lbl_openBerth"));
            Assert.Equal("29.17", smc.Read("lbl_solidBerth"));

            // Speed 4 is outside the 0 to 3 range the alert names, so the entry is cleared while
            // the earlier results stay unchecked.
            smc.Type("entry_sidewaySpeed", "4");
            Assert.Equal(new[] { "Sideway Speed Of Vessel between 0 - 3" }, alerts);
            Assert.Equal("", smc.FindByName<Entry>("entry_sidewaySpeed").Text);
        }

        [Fact]
        public void LargeMassVesselFormula()
        {
            var lmv = Running.Start().Tab("LMV");

            lmv.Type("entry_displamentOfVesset", "100000");
            Assert.Equal("100", lmv.Read("lbl_requiredBollardPull"));
            lmv.Type("entry_displamentOfVesset", "100");
            // An out-of-range displacement is reported in the result label itself, not through an
            // alert.
            Assert.Equal("Displacement between 50 000 - 500 000", lmv.Read("lbl_requiredBollardPull"));
        }

        [Fact]
        public void InfoIconShowsAWarningThatTheBackKeyCloses()
        {
            var navigation = Running.Start();
            var modals = Application.Current.MainPage.Navigation.ModalStack;
            // The info icon is the first image on the LMV tab that carries a gesture recognizer;
            // SendTapped plays the user's tap on it.
            var icon = navigation.Tab("LMV").Descendants().OfType<Image>().First(image => image.GestureRecognizers.Any());

            ((TapGestureRecognizer)icon.GestureRecognizers[0]).SendTapped(icon);

            var warning = Assert.IsType<Warning>(modals.Last());
            // The popup is pushed modally over the navigation page, which stays second from the
            // top of the modal stack.
            Assert.Same(navigation, modals[modals.Count - 2]);
            Assert.Contains("deck equipment of the ships", warning.Read("lbl_warning"));
            // A modal page that is not the main page pops itself on back and reports the key as
            // handled, leaving the navigation page on top again.
            Assert.True(warning.SendBackButtonPressed());
            Assert.Same(navigation, modals.Last());
        }

        [Fact]
        public void CrossCurrentCoefficientBands()
        {
            var navigation = Running.Start();

            // Depth over draft exactly 1.04 opens the 213 band; 245 would give 622.5.
            Calculate(navigation, depth: "10.4");
            Assert.Equal("541.2", navigation.CurrentPage.Read("entry_crossCurrentEffect"));

            // A ratio of 6 takes the catch-all 40; the 5.5 band's 45 would give 114.3.
            navigation.PopAsync();
            Calculate(navigation, depth: "60");
            Assert.Equal("101.6", navigation.CurrentPage.Read("entry_crossCurrentEffect"));
        }

        /// <summary>
        /// Fills the BPC tab (LOA 250, draft 10, height 20, wind 10, wave 1, current 2) and taps
        /// Calculate.
        /// </summary>
        static void Calculate(NavigationPage navigation, string depth, string lbp = "240", string height = "20")
        {
            // Tab casts navigation.CurrentPage to TabbedPage, so calling this while a results page
            // is still on top fails.
            var bpc = navigation.Tab("BPC");
            bpc.Type("entry_shipLOA", "250");
            bpc.Type("entry_shipLBP", lbp);
            bpc.Type("entry_shipDraft", "10");
            bpc.Type("entry_waterDepth", depth);
            bpc.Type("entry_shipHigh", height);
            bpc.Type("entry_shipForce", "10");
            bpc.Type("entry_wave", "1");
            bpc.Type("entry_current", "2");
            ((IButtonController)bpc.Descendants().OfType<Button>().Single()).SendClicked();
        }
    }
}
