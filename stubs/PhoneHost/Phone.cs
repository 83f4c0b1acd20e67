// Stands in for the phone: the platform's part for DerivativeSteps on one UI loop, and a user's taps and view.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DerivativeSteps;
using Xam.FormsPlugin.Abstractions;
using Xamarin.Admob.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public class Phone
    {
        readonly UiLoop loop = new UiLoop();
        public readonly AdmobInterstitial Interstitial = new AdmobInterstitial();
        public App App { get; private set; }

        /// <summary>
        /// Starts the app and runs its UI loop until the start page shows the help.
        /// </summary>
        public Phone()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            DependencyService.RegisterSingleton<IAdmobInterstitial>(Interstitial);
            loop.Post(_ => App = new App(), null);
            Settle();
        }

        public IReadOnlyList<Page> Pages => App.MainPage.Navigation.NavigationStack;

        public ContentPage CurrentPage => (ContentPage)Pages.Last();

        public string Html => (Views.OfType<WebView>().Single().Source as HtmlWebViewSource)?.Html;

        IEnumerable<View> Views => ((Layout<View>)CurrentPage.Content).Children;

        /// <summary>
        /// Types the expression and variable into the start page's entries, taps Differentiate and runs the UI
        /// loop until the page that shows then has its content.
        /// </summary>
        public void Differentiate(string expression, string variable)
        {
            loop.Post(_ =>
            {
                var entries = Views.OfType<Entry>().ToList();
                entries[0].Text = expression;
                entries[1].Text = variable;
                ((IButtonController)Views.OfType<Button>().Single()).SendClicked();
            }, null);
            Settle();
        }

        void Settle() => loop.RunUntil(() => App != null && CurrentPage.Content != null);

        /// <summary>
        /// The current page as text: its title, entries, button, ad banners and web view's HTML.
        /// </summary>
        public string Text()
        {
            var text = new StringBuilder($"[{CurrentPage.GetType().Name}] {CurrentPage.Title}\n");
            foreach (var view in Views)
            {
                switch (view)
                {
                    case Entry entry: text.AppendLine("entry: " + entry.Text); break;
                    case Button button: text.AppendLine("button: " + button.Text); break;
                    case AdMobView ad: text.AppendLine("ad banner: " + ad.AdUnitId); break;
                    case WebView web: text.AppendLine("web view: " + (web.Source as HtmlWebViewSource)?.Html); break;
                }
            }
            return text.ToString();
        }
    }
}
