/*
 * Declares an empty static class in the iOS in-app namespace, with no members.
 */
using CarScannerMaui.Common;
using Foundation;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public static class NSDateExtentions
    {
    }
}
