// A plain stand-in for the phone platform (Android or iOS), which cannot run here. It renders
// nothing: it gives Xamarin.Forms the platform services it asks for, and for the pages it shows
// it does what a platform does for the app's code: it enables them, grants focus as a keyboard
// would, writes each page it shows and each alert to standard output, answers alerts with their
// cancel button, and passes on the back key.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessHost
{
    public static class Host
    {
        static readonly object alerts = new object();
        static VisualElement focused;

        public static void Init()
        {
            var platform = new Platform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            MessagingCenter.Unsubscribe<Page, AlertArguments>(alerts, Page.AlertSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine($"Alert [{alert.Title}] {alert.Message}");
                alert.SetResult(false);
            });
        }

        public static void LoadApplication(Application app)
        {
            Show(app.MainPage);
            app.ModalPushed += (sender, e) => Show(e.Modal);
            app.DescendantAdded += (sender, e) => Enable(e.Element);
        }

        /// <summary>
        /// The back key, as an activity passes it on: the last modal page, else the main page,
        /// handles it first. False means no page did, and the activity finishes.
        /// </summary>
        public static bool Back()
        {
            var modals = Application.Current.MainPage.Navigation.ModalStack;
            return (modals.Count > 0 ? modals[modals.Count - 1] : Application.Current.MainPage).SendBackButtonPressed();
        }

        static void Show(Page page)
        {
            var shown = page is NavigationPage navigation ? navigation.CurrentPage : page;
            Console.WriteLine($"Page: {shown.GetType().Name} {shown.Title}".TrimEnd());
            Enable(page);
        }

        static void Enable(Element element)
        {
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
            {
                visual.IsPlatformEnabled = true;
                visual.FocusChangeRequested += (sender, e) =>
                {
                    if (e.Focus && focused != null && focused != visual)
                        ((IElementController)focused).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                    ((IElementController)visual).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, e.Focus);
                    focused = e.Focus ? visual : null;
                    e.Result = true;
                };
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        class Platform : IPlatformServices, ISystemResourcesProvider
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => "Headless";
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

            public void BeginInvokeOnMainThread(Action action) => action();

            public async void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                do
                    await Task.Delay(interval);
                while (callback());
            }

            public Ticker CreateTicker() => new StoppedTicker();

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small:
                    case NamedSize.Caption: return 12;
                    case NamedSize.Medium:
                    case NamedSize.Body:
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Header: return 32;
                    default: return 14;
                }
            }

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
                new SizeRequest(new Size(widthConstraint, heightConstraint));

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
            public Color GetNamedColor(string name) => Color.Default;
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
        }

        // Animations are off, so each one ends at once.
        class StoppedTicker : Ticker
        {
            public override bool SystemEnabled => false;
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }
}
