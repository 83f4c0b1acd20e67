using Xamarin.Forms;

namespace DerivativeSteps
{
    /// <summary>
    /// The app's start. MainPage pushes DiffResultPage with Navigation.PushAsync, which needs a NavigationPage.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new MainPage());
        }
    }
}
