// Stands in for the ad plugin's banner view: it holds the ad unit id and shows no ad.
using Xamarin.Forms;

namespace Xam.FormsPlugin.Abstractions
{
    public class AdMobView : View
    {
        public string AdUnitId { get; set; }
    }
}
