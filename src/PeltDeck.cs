/*
 * A starter deck's title, icon file name and card names, set once by the constructor and read-only
 * afterwards.
 */
using System.Collections.Generic;

namespace ObdaLix;

public sealed class PeltDeck
{
    public PeltDeck(string title, string iconFile, params string[] cardNames)
    {
        Title = title;
        IconFile = iconFile;
        CardNames = cardNames;
    }

    public string Title { get; }
    public string IconFile { get; }
    public IReadOnlyList<string> CardNames { get; }
}
