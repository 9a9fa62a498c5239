/*
 * Holds the data behind the starting decks. StarterDeck pairs a title and an embedded icon file
 * with card names. StarterDecks lists the eight pelt decks and then Royal's Crew in chooser order,
 * and maps each card they use to its portrait image. Plugin registers All in that order, and
 * PixelPortraits.Register reads the portrait map. In the pelt decks, the pelt named first in a
 * two-pelt title is the one that appears twice: "Rabbit and Wolf Pelts" holds two Rabbit and one
 * Wolf, while "Wolf and Rabbit Pelts" holds one Rabbit and two Wolf.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObdaLix
{
    /// <summary>
    /// A starting deck, its icon and its cards.
    /// </summary>
    public sealed class StarterDeck
    {
        public string Title { get; }
        public string IconFile { get; }
        /// <summary>
        /// A name may repeat, and each occurrence becomes one card, so three RabbitPelt entries
        /// give three Rabbit Pelts.
        /// </summary>
        public IReadOnlyList<string> CardNames { get; }

        public StarterDeck(string title, string iconFile, params string[] cardNames)
        {
            Title = title;
            IconFile = iconFile;
            CardNames = cardNames;
        }
    }

    /// <summary>The starting decks that the mod offers for selection.</summary>
    public static class StarterDecks
    {
        /// <summary>
        /// These values are the game's card names: registration passes them as the deck's cards and
        /// PixelPortraits.Apply compares them with CardInfo.name, so they have to match exactly.
        /// </summary>
        public const string RabbitPelt = "PeltHare";
        public const string WolfPelt = "PeltWolf";
        public const string GoldenPelt = "PeltGolden";

        public const string MoleSeaman = "MoleSeaman";

        /// <summary>
        /// The constant names and their string values differ here and on the next constant; only
        /// the values reach the game.
        /// </summary>
        public const string SkeletonCrew = "SkeletonPirate";

        public const string ZombieParrot = "SkeletonParrot";

        /// <summary>The 8 decks of the three pelts, in the order of the deck chooser.</summary>
        public static readonly IReadOnlyList<StarterDeck> Pelt = new[]
        {
            new StarterDeck("Rabbit Pelts", "deck_rabbit.png",
                RabbitPelt, RabbitPelt, RabbitPelt),
            new StarterDeck("Rabbit and Wolf Pelts", "deck_rabbit_wolf.png",
                RabbitPelt, RabbitPelt, WolfPelt),
            new StarterDeck("Rabbit and Golden Pelts", "deck_rabbit_golden.png",
                RabbitPelt, RabbitPelt, GoldenPelt),
            new StarterDeck("Wolf and Rabbit Pelts", "deck_wolf_rabbit.png",
                RabbitPelt, WolfPelt, WolfPelt),
            new StarterDeck("Pelt Assortment", "deck_assortment.png",
                RabbitPelt, WolfPelt, GoldenPelt),
            new StarterDeck("Wolf and Golden Pelts", "deck_wolf_golden.png",
                WolfPelt, WolfPelt, GoldenPelt),
            new StarterDeck("Golden and Wolf Pelts", "deck_golden_wolf.png",
                WolfPelt, GoldenPelt, GoldenPelt),
            new StarterDeck("Golden Pelts", "deck_golden.png",
                GoldenPelt, GoldenPelt, GoldenPelt),
        };

        /// <summary>Deck of Royal's Crew.</summary>
        public static readonly StarterDeck Royal = new StarterDeck("Royal's Crew", "deck_royal.png",
            MoleSeaman, SkeletonCrew, ZombieParrot);

        /// <summary>Every deck of the mod, in the order of the deck chooser.</summary>
        public static readonly IReadOnlyList<StarterDeck> All =
            Pelt.Concat(new[] { Royal }).ToList();

        /// <summary>
        /// Maps the name of each card the decks use to the file of its pixel portrait.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> PixelPortraits = new Dictionary<string, string>
        {
            [RabbitPelt] = "pixel_rabbit.png",
            [WolfPelt] = "pixel_wolf.png",
            [GoldenPelt] = "pixel_golden.png",
            [MoleSeaman] = "pixel_mole_seaman.png",
            [SkeletonCrew] = "pixel_skeleton_crew.png",
            [ZombieParrot] = "pixel_zombie_parrot.png",
        };
    }
}
