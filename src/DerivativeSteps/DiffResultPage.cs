/*
 * Shows the last computed answer: it reads answer.html through the platform ISaveAndLoad service
 * and displays it in a full-size WebView, which is the page's only child.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DerivativeSteps
{
    public class DiffResultPage:ContentPage
    {
        Xam.FormsPlugin.Abstractions.AdMobView topAd;
        Xam.FormsPlugin.Abstractions.AdMobView bottomAd;
        WebView browser;
        public DiffResultPage()
        {
            // This call is not awaited, so the constructor returns before the file is read, and
            // Content stays unset until the load finishes.
            StackLayoutCodeAsync();

        }

        public async Task StackLayoutCodeAsync()
        {
            StackLayout layout = new StackLayout();
            Title = "Calculus Step-by-Step";
            ISaveAndLoad fileService = DependencyService.Get<ISaveAndLoad>();
            BackgroundColor = Color.White;
            topAd = new Xam.FormsPlugin.Abstractions.AdMobView(){AdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/TOP_BANNER_ID"};
            bottomAd = new Xam.FormsPlugin.Abstractions.AdMobView(){AdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BOTTOM_BANNER_ID"};
            // The file is read before the WebView is built, because the await sits inside the
            // initializer; whatever MainPage last wrote to answer.html is what appears.
            browser = new WebView
            {
                Source = new HtmlWebViewSource { Html = await fileService.LoadTextAsync("answer.html") },
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Orange,
            };

            layout.Children.Add(browser);

            Content = layout;

        }
    }
}
