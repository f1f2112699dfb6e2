/*
 * Fills a CarPlay information template from key/value pairs: each pair becomes one item titled by
 * the key with the value as its detail, and the template's whole item list is replaced rather than
 * appended to.
 */
using CarPlay;

using CarScannerMaui.iOS.Common;

using Microsoft.Maui.Controls;

using System.Runtime.CompilerServices;

using static CarScannerMaui.Controls.CustomizedMauiPageHelper;

namespace CarScannerMaui.iOS.CarPlay
{
    internal static class CPInfoTabHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateItems(CPInformationTemplate infoTemplate, List<KeyValuePair<string, string>> items)
        {
            // Copies to an array so both overloads share one conversion.
            UpdateItems(infoTemplate, items.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateItems(CPInformationTemplate infoTemplate, KeyValuePair<string, string>[] items)
        {
            infoTemplate.Items = items.Select(x => new CPInformationItem(x.Key, x.Value)).ToArray();
        }
    }
}
