// Stand-in for Xamarin.Essentials.FeatureNotEnabledException: what a missing mail app or browser raises.
using System;

namespace Xamarin.Essentials
{
    public class FeatureNotEnabledException : InvalidOperationException
    {
    }
}
