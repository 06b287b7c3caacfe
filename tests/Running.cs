using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Bollard_Pull_Calculator;
using HeadlessHost;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

// Tests share static state (Application.Current, Calculator), so they do not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bollard_Pull_Calculator.Tests
{
    /// <summary>
    /// Starts the app as the example does and plays the user's part on its pages.
    /// </summary>
    static class Running
    {
        /// <summary>
        /// Loads a new App in the host and waits for the splash to push the tabbed page.
        /// </summary>
        public static NavigationPage Start()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Host.Init();
            var app = new App();
            Host.LoadApplication(app);
            Assert.IsType<MainPage>(app.MainPage);
            var pushed = new TaskCompletionSource<Page>();
            app.ModalPushed += (sender, e) => pushed.TrySetResult(e.Modal);
            Assert.True(pushed.Task.Wait(TimeSpan.FromSeconds(10)));
            return Assert.IsType<NavigationPage>(pushed.Task.Result);
        }

        public static Page Tab(this NavigationPage navigation, string title)
        {
            var tabs = (TabbedPage)navigation.CurrentPage;
            return tabs.Children.Single(page => page.Title == title);
        }

        /// <summary>
        /// Collects the message of each alert shown from now on.
        /// </summary>
        public static List<string> Alerts()
        {
            var messages = new List<string>();
            MessagingCenter.Subscribe<Page, AlertArguments>(messages, Page.AlertSignalName,
                (page, alert) => messages.Add(alert.Message));
            return messages;
        }

        public static void Type(this Page page, string name, string text)
        {
            page.FindByName<Entry>(name).Text = text;
        }

        public static string Read(this Page page, string name)
        {
            return page.FindByName<Label>(name).Text;
        }

        public static IEnumerable<Element> Descendants(this Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in child.Descendants())
                    yield return descendant;
            }
        }
    }
}
