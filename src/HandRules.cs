/*
 * The counting rules of the opening hand and of Double Blood sacrifices, and the one-shot grant
 * that gives one opening squirrel Double Blood.
 */
using System;

namespace ObdaLix
{
    public static class HandRules
    {
        /// <summary>The act-1 opening hand draws this many cards from the deck.</summary>
        public const int OpeningDeckDraws = 3;

        /// <summary>Side-deck squirrels in the opening hand.</summary>
        public static int OpeningSquirrels(bool twoSquirrels) => twoSquirrels ? 2 : 1;

        /// <summary>Random deck draws that complete the hand after the fixed cards drawn.</summary>
        public static int RandomDrawsNeeded(int fixedCardsDrawn, int cardsInDeck)
            => Math.Max(0, Math.Min(OpeningDeckDraws - fixedCardsDrawn, cardsInDeck));

        /// <summary>
        /// The Blood one sacrificed card is worth: Double Blood makes it 2, unless another sacrifice
        /// sigil already sets its worth.
        /// </summary>
        public static int SacrificeValue(bool otherSigil, bool doubleBlood) => doubleBlood && !otherSigil ? 2 : 1;
    }

    public sealed class DoubleBloodGrant
    {
        private bool armed;

        public void Arm() => armed = true;

        public void Disarm() => armed = false;

        /// <summary>True once while armed, which uses the grant up.</summary>
        public bool TryConsume()
        {
            bool granted = armed;
            armed = false;
            return granted;
        }
    }
}
