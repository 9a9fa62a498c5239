using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Guid;

namespace ObdaLix;

/// <summary>
/// CardNames keeps the params array itself. If a caller passes an array it later changes, the
/// changes show here.
/// </summary>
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

public static class PatchTargets
{
    /// <summary>
    /// Lists each non-abstract method with this name declared on baseType or any subclass.
    /// DeclaredOnly lists each override once, under the type that declares it. Null types are
    /// skipped.
    /// </summary>
    public static IEnumerable<MethodInfo> Declarations(IEnumerable<System.Type> types,
        System.Type baseType, string methodName)
    {
        return types.Where(t => t != null && baseType.IsAssignableFrom(t))
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic |
                                          BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .Where(m => m.Name == methodName && !m.IsAbstract);
    }
}
