// Stands in for the ad plugin's interstitial: it shows no ad and only notes the unit id it was asked to show.
namespace Xamarin.Admob.Abstractions
{
    public interface IAdmobInterstitial
    {
        void Show(string adUnitId);
    }

    public class AdmobInterstitial : IAdmobInterstitial
    {
        public string ShownUnitId { get; private set; }

        public void Show(string adUnitId)
        {
            ShownUnitId = adUnitId;
        }
    }
}
