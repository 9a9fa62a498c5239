/*
 * Static data for pelt-based starting decks: eight entries, each passing a title, an image file
 * name and three pelt card names. The entries run from all rabbit to all golden. A map links each
 * of the three pelt names to its pixel image.
 */
using System.Collections.Generic;

namespace ObdaLix
{
    public static class PeltDecks
    {
        /// <summary>
        /// The pelt card names are shared by the deck list and the portrait map, so the two use the
        /// same keys.
        /// </summary>
        public const string RabbitPelt = "PeltHare";
        public const string WolfPelt = "PeltWolf";
        public const string GoldenPelt = "PeltGolden";

        public static readonly IReadOnlyList<PeltDeck> All = new[]
        {
            new PeltDeck("Rabbit Pelts", "deck_rabbit.png", RabbitPelt, RabbitPelt, RabbitPelt),
            new PeltDeck("Rabbit and Wolf Pelts", "deck_rabbit_wolf.png", RabbitPelt, RabbitPelt, WolfPelt),
            new PeltDeck("Rabbit and Golden Pelts", "deck_rabbit_golden.png", RabbitPelt, RabbitPelt, GoldenPelt),
            new PeltDeck("Wolf and Rabbit Pelts", "deck_wolf_rabbit.png", RabbitPelt, WolfPelt, WolfPelt),
            new PeltDeck("Pelt Assortment", "deck_assortment.png", RabbitPelt, WolfPelt, GoldenPelt),
            new PeltDeck("Wolf and Golden Pelts", "deck_wolf_golden.png", WolfPelt, WolfPelt, GoldenPelt),
            new PeltDeck("Golden and Wolf Pelts", "deck_golden_wolf.png", WolfPelt, GoldenPelt, GoldenPelt),
            new PeltDeck("Golden Pelts", "deck_golden.png", GoldenPelt, GoldenPelt, GoldenPelt)
        };

        /// <summary>Pelt card name → pixel art embedded in the mod (see <see cref="PeltPixelPortraits"/>).</summary>
        public static readonly IReadOnlyDictionary<string, string> PixelPortraits =
            new Dictionary<string, string>
            {
                [RabbitPelt] = "pixel_rabbit.png",
                [WolfPelt] = "pixel_wolf.png",
                [GoldenPelt] = "pixel_golden.png"
            };
    }
}
