// Example host: loads the built plug-in as the game's mod loader would (the API stand-in first,
// then ObdaLix.dll by path), then prints what the API stand-in holds.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Bootstrap;
using InscryptionAPI;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;

string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "ObdaLix.dll");
Chainloader.LoadPlugins(typeof(ApiPlugin).Assembly, Assembly.LoadFrom(path));

Console.WriteLine("Starter decks:");
foreach (var deck in StarterDeckManager.AllDecksCopy)
    Console.WriteLine($"  {deck.Info.title}: {string.Join(", ", deck.Info.cards.Select(c => c.name))}");
Console.WriteLine("Challenges:");
foreach (var challenge in ChallengeManager.NewChallenges)
    Console.WriteLine($"  [{(int)challenge.Challenge}] {challenge.Title}: {challenge.Description}");
Console.WriteLine("Abilities:");
foreach (var ability in AbilityManager.NewAbilities)
    Console.WriteLine($"  [{(int)ability.ability}] {ability.RulebookName} ({string.Join(", ", ability.metaCategories)}): {ability.RulebookDescription}");
