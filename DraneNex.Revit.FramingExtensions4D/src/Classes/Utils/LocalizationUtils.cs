/*
 * Turns text marked with <b> tags into WPF inlines with the tagged spans in bold, and fetches
 * localized strings by key with a fallback.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Documents;
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Utils;

public class LocalizationUtils
{
    public static List<Inline> GetInlinesList(string formatedText)
    {
        var list = new List<Inline>();

        var isBold = false;

        // Keeping empty pieces preserves the plain/bold alternation, e.g. "a<b>b</b>c" gives plain
        // "a", bold "b", plain "c", and a leading "<b>" yields an empty first Run.
        foreach (var substring in formatedText.Split(new string[] { "<b>", "</b>" },
                     System.StringSplitOptions.None))
        {
            if (isBold)
            {
                list.Add(new Bold(new Run(substring)));
            }
            else
            {
                list.Add(new Run(substring));
            }

            // Every tag flips the state, whether opening or closing.
            isBold = !isBold;
        }

        return list;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetValueFromFramingExtensions4dResources(string key, string defaultValue)
    {
        return Localization.GetString(key, defaultValue);
    }
}
