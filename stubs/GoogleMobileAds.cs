// Stand-in for the Google Mobile Ads types that src/GoogleMobileAds names: empty, since nothing
// calls a member of them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }
    public class AdFailedToLoadEventArgs : EventArgs { }
    public class CustomNativeEventArgs : EventArgs { }
}
