/*
 * Changes the Part 1 opening hand by wrapping the coroutine that DrawOpeningHand returns. The
 * unfair-hand option replaces that coroutine outright, Two Squirrels adds extra side-deck draws
 * after it, and the worthy-squirrel option arms DoubleBloodGrant around the whole sequence. While
 * the grant is armed, SideDrawPatch checks it on each side-pile draw. When TryConsume succeeds, it
 * swaps the draw for one that spawns the card with the Double Blood ability mod.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;

namespace ObdaLix;

[HarmonyPatch(typeof(CardDrawPiles3D), nameof(CardDrawPiles3D.DrawOpeningHand))]
internal static class OpeningHandPatch
{
    internal static readonly DoubleBloodGrant SquirrelGrant = new DoubleBloodGrant();

    [HarmonyPostfix]
    private static void Postfix(CardDrawPiles3D __instance, List<CardInfo> fixedHand, ref IEnumerator __result)
    {
        // Only Part1CardDrawPiles is changed; any other pile subclass keeps the game's sequence.
        if (!(__instance is Part1CardDrawPiles))
        {
            return;
        }

        if (Plugin.UnfairHandActive)
        {
            // The game's own enumerator is dropped, so none of its draws happen.
            __result = DrawUnfairOpeningHand(__instance, fixedHand);
        }

        if (Challenges.IsActive(ChallengeKey.TwoSquirrels))
        {
            __result = WithExtraSquirrels(__instance, __result);
        }

        // Wrapped last and so outermost, which keeps the grant armed during the extra squirrel
        // draws as well.
        if (Plugin.WorthySquirrelActive)
        {
            __result = WithDoubleBloodSquirrel(__result);
        }
    }

    private static IEnumerator WithExtraSquirrels(CardDrawPiles3D piles, IEnumerator openingHand)
    {
        while (openingHand.MoveNext())
        {
            yield return openingHand.Current;
        }

        Challenges.ShowActivation(ChallengeKey.TwoSquirrels);
        // Starts at 1, counting the squirrel the opening hand already took from the side deck, and
        // stops early once the side deck is empty.
        for (int i = 1; i < HandRules.OpeningSquirrels(true) && piles.SideDeck.CardsInDeck > 0; i++)
        {
            Plugin.Log.LogInfo("Two Squirrels: extra opening squirrel.");
            piles.SidePile.Draw();
            yield return piles.DrawFromSidePile();
        }
    }

    private static IEnumerator WithDoubleBloodSquirrel(IEnumerator openingHand)
    {
        SquirrelGrant.Arm();
        try
        {
            while (openingHand.MoveNext())
            {
                yield return openingHand.Current;
            }
        }
        finally
        {
            // In a finally block so the grant is disarmed when the hand finishes or the enumerator
            // is disposed, leaving later side draws plain.
            SquirrelGrant.Disarm();
        }
    }

    private static IEnumerator DrawUnfairOpeningHand(CardDrawPiles3D piles, List<CardInfo> fixedHand)
    {
        ChallengeActivationUI.TryShowActivation(AscensionChallenge.DrawExtraCard);
        ChallengeActivationUI.TryShowActivation(Plugin.UnfairHandChallenge);

        // One side-deck card comes first, skipped if the side deck is empty.
        for (int i = 0; i < 1 && piles.SideDeck.CardsInDeck > 0; i++)
        {
            piles.SidePile.Draw();
            yield return piles.DrawFromSidePile();
        }

        int fixedCardsDrawn = 0;
        if (fixedHand != null)
        {
            foreach (CardInfo cardInfo in fixedHand)
            {
                // Fixed cards no longer in the deck are skipped and not counted.
                if (cardInfo != null && piles.Deck.HasCard(cardInfo))
                {
                    piles.Pile.Draw();
                    yield return piles.DrawCardFromDeck(cardInfo);
                    fixedCardsDrawn++;
                }
            }
        }

        // The number of random draws depends on how many fixed cards were drawn and on how many
        // cards remain in the deck.
        int randomDraws = HandRules.RandomDrawsNeeded(fixedCardsDrawn, piles.Deck.CardsInDeck);
        for (int i = 0; i < randomDraws; i++)
        {
            piles.Pile.Draw();
            yield return piles.DrawCardFromDeck();
        }
    }
}

// While the opening hand is drawn with the grant armed, a side-pile draw that consumes it
// spawns the card with the double blood mod.
[HarmonyPatch(typeof(CardDrawPiles3D), nameof(CardDrawPiles3D.DrawFromSidePile))]
internal static class SideDrawPatch
{
    [HarmonyPostfix]
    private static void Postfix(CardDrawPiles3D __instance, ref IEnumerator __result)
    {
        // Checked on every side-pile draw; the grant decides how many of those draws are swapped.
        if (OpeningHandPatch.SquirrelGrant.TryConsume())
        {
            __result = DrawDoubleBloodSquirrel(__instance);
        }
    }

    private static IEnumerator DrawDoubleBloodSquirrel(CardDrawPiles3D piles)
    {
        ChallengeActivationUI.TryShowActivation(Plugin.WorthySquirrelChallenge);

        // The card comes straight off the side deck here, because the game's side-pile enumerator
        // is not run.
        CardInfo squirrel = piles.SideDeck.Draw();
        // The private spawn offset is read by field name through Traverse.
        Vector2 spawnOffset = Traverse.Create(piles).Field("drawFromPilesSpawnOffset").GetValue<Vector2>();
        List<CardModificationInfo> mods = new List<CardModificationInfo>
        {
            new CardModificationInfo(DoubleBlood.ability)
        };

        yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(squirrel, mods, spawnOffset, 0.15f);
    }
}
