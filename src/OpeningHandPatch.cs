/*
 * Replaces the coroutine that draws the Act 1 opening hand with layers chosen by the active
 * challenges. The unfair hand replaces it outright, the extra squirrels run after it, and the
 * Double Blood wrapper surrounds everything. That wrapper arms the shared SquirrelGrant while the
 * hand is drawn. SideDrawPatch, a postfix on DrawFromSidePile, checks the grant and, when
 * TryConsume succeeds, swaps that side draw for a squirrel spawned with Double Blood.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;

namespace ObdaLix
{
    /// <summary>
    /// Replaces the opening hand of Act 1 while the hand challenges are active.
    /// </summary>
    [HarmonyPatch(typeof(CardDrawPiles3D), nameof(CardDrawPiles3D.DrawOpeningHand))]
    internal static class OpeningHandPatch
    {
        /// <summary>Token shared with <see cref="SideDrawPatch"/>, which consumes it.</summary>
        internal static readonly DoubleBloodGrant SquirrelGrant = new DoubleBloodGrant();

        [HarmonyPostfix]
        private static void Postfix(CardDrawPiles3D __instance,
            List<CardInfo> fixedHand, ref IEnumerator __result)
        {
            // Part1CardDrawPiles are the Act 1 piles; other acts keep the vanilla hand.
            if (!(__instance is Part1CardDrawPiles))
                return;

            // The unfair hand overwrites __result, so it has to come before the wrappers, which it
            // would otherwise throw away.
            if (Plugin.UnfairHandActive)
                __result = DrawUnfairOpeningHand(__instance, fixedHand);

            if (Challenges.IsActive(ChallengeKey.TwoSquirrels))
                __result = WithExtraSquirrels(__instance, __result);

            // Applied last so it is outermost: the grant is armed before any inner draw, including
            // the extra squirrels, calls DrawFromSidePile.
            if (Plugin.WorthySquirrelActive)
                __result = WithDoubleBloodSquirrel(__result);
        }

        /// <summary>
        /// Runs the opening hand, then draws the extra opening squirrels from the side pile.
        /// </summary>
        private static IEnumerator WithExtraSquirrels(CardDrawPiles3D piles, IEnumerator openingHand)
        {
            // Forwarding each yielded value runs the whole opening hand inside this coroutine
            // before any extra squirrel is drawn.
            while (openingHand.MoveNext())
                yield return openingHand.Current;

            Challenges.ShowActivation(ChallengeKey.TwoSquirrels);

            // Starts after the squirrel of an ordinary hand, so only the extra ones are drawn, fewer
            // if the side deck empties first.
            for (int i = HandRules.OpeningSquirrels(false); i < HandRules.OpeningSquirrels(true) && piles.SideDeck.CardsInDeck > 0; i++)
            {
                Plugin.Log.LogInfo("Two Squirrels: extra opening squirrel.");
                piles.SidePile.Draw();
                yield return piles.DrawFromSidePile();
            }
        }

        /// <summary>Opens and closes the window within which a squirrel is drawn as Double Blood.</summary>
        private static IEnumerator WithDoubleBloodSquirrel(IEnumerator openingHand)
        {
            // Iterator bodies run lazily, so arming happens when the game starts the coroutine,
            // not when the postfix builds it.
            SquirrelGrant.Arm();
            try
            {
                while (openingHand.MoveNext())
                    yield return openingHand.Current;
            }
            finally
            {
                // The finally block disarms when the hand finishes or the iterator is disposed, so
                // side draws later in the battle stay ordinary.
                SquirrelGrant.Disarm();
            }
        }

        /// <summary>
        /// Draws one side card, the cards of the fixed hand that are still in the deck,
        /// and then the random draws that remain.
        /// </summary>
        private static IEnumerator DrawUnfairOpeningHand(CardDrawPiles3D piles, List<CardInfo> fixedHand)
        {
            ChallengeActivationUI.TryShowActivation(AscensionChallenge.Exe);
            ChallengeActivationUI.TryShowActivation(Plugin.UnfairHandChallenge);

            // The squirrel of an ordinary hand, none when the side deck is empty.
            for (int i = 0; i < HandRules.OpeningSquirrels(false) && piles.SideDeck.CardsInDeck > 0; i++)
            {
                piles.SidePile.Draw();
                yield return piles.DrawFromSidePile();
            }

            int fixedCardsDrawn = 0;
            if (fixedHand != null)
            {
                // Fixed cards are drawn in list order; nulls and cards no longer in the deck are
                // skipped and left out of the count.
                foreach (CardInfo card in fixedHand)
                    if (card != null && piles.Deck.HasCard(card))
                    {
                        piles.Pile.Draw();
                        yield return piles.DrawCardFromDeck(card);
                        fixedCardsDrawn++;
                    }
            }

            // HandRules works out the remaining random draws from the fixed cards actually drawn
            // and the cards still in the deck.
            int randomDraws = HandRules.RandomDrawsNeeded(fixedCardsDrawn, piles.Deck.CardsInDeck);
            for (int i = 0; i < randomDraws; i++)
            {
                piles.Pile.Draw();
                // Passing null asks for a card without naming a specific one.
                yield return piles.DrawCardFromDeck(null);
            }
        }
    }

    /// <summary>
    /// Turns a side draw into a Double Blood squirrel while the opening-hand grant is armed.
    /// </summary>
    [HarmonyPatch(typeof(CardDrawPiles3D), nameof(CardDrawPiles3D.DrawFromSidePile))]
    internal static class SideDrawPatch
    {
        [HarmonyPostfix]
        private static void Postfix(CardDrawPiles3D __instance, ref IEnumerator __result)
        {
            // The postfix runs when DrawFromSidePile is called, so the grant is checked at that
            // moment; when TryConsume returns true, the coroutine it returned is replaced.
            if (OpeningHandPatch.SquirrelGrant.TryConsume())
                __result = DrawDoubleBloodSquirrel(__instance);
        }

        /// <summary>
        /// Draws the top card of the side deck and spawns it in hand with Double Blood.
        /// </summary>
        private static IEnumerator DrawDoubleBloodSquirrel(CardDrawPiles3D piles)
        {
            ChallengeActivationUI.TryShowActivation(Plugin.WorthySquirrelChallenge);

            // Takes the card from the side deck directly and spawns it into hand here, instead of
            // using the coroutine DrawFromSidePile returned.
            CardInfo squirrel = piles.SideDeck.Draw();
            // Reads drawFromPilesSpawnOffset by name through Traverse, so the spawned card uses
            // the piles' own offset.
            Vector2 offset = Traverse.Create(piles)
                .Field("drawFromPilesSpawnOffset").GetValue<Vector2>();

            // Double Blood is attached as a modification passed to the spawn, not written into the
            // drawn CardInfo.
            var mods = new List<CardModificationInfo> { new CardModificationInfo(DoubleBlood.ability) };
            yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(squirrel, mods, offset, 0.15f);
        }
    }
}
