// Stand-in for the ad service's banner view (Plugin.MtAdmob): a plain view that holds its ad
// unit id; the host lists it as a banner while it is visible.
using Xamarin.Forms;

namespace MarcTron.Plugin.Controls
{
    public class MTAdView : View
    {
        public static readonly BindableProperty AdsIdProperty =
            BindableProperty.Create(nameof(AdsId), typeof(string), typeof(MTAdView));

        public string AdsId
        {
            get { return (string)GetValue(AdsIdProperty); }
            set { SetValue(AdsIdProperty, value); }
        }
    }
}
