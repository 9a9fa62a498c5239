/*
 * The game-facing side of the card-offer filter: builds it from the active challenges, tests the
 * game's cards against it, and makes the filler card that pads an offer.
 */
using System;
using System.Linq;
using DiskCardGame;

namespace ObdaLix
{
    internal static class GameCards
    {
        internal const string FillerName = "ObdaLix_Filler";

        internal static CardFilter CurrentFilter() => new CardFilter(CardFilter.AllKeys.Where(Challenges.IsActive));

        internal static bool Matches(CardInfo card, CardFilter filter)
            => card != null && filter.Allows(Enum.GetValues<TribeChoice>().Where(t => card.IsOfTribe(ToGame(t))).ToList(),
                card.BloodCost, card.BonesCost);

        internal static CardInfo Clone(CardInfo card) => (CardInfo)card.Clone();

        /// <summary>A free card with no tribe that stands where no card passes.</summary>
        internal static CardInfo MakeFiller() => new CardInfo { name = FillerName };

        internal static bool IsFiller(CardInfo card) => card != null && card.name == FillerName;

        internal static void ShowFilterActivation()
        {
            foreach (ChallengeKey key in CurrentFilter().Keys)
                Challenges.ShowActivation(key);
        }

        internal static Tribe ToGame(TribeChoice choice) => choice switch
        {
            TribeChoice.Canine => Tribe.Canine,
            TribeChoice.Avian => Tribe.Bird,
            TribeChoice.Insect => Tribe.Insect,
            TribeChoice.Reptile => Tribe.Reptile,
            _ => Tribe.Hooved,
        };
    }
}
