/*
 * Narrows card offers to what the active card filter allows while keeping each offer at its usual
 * size. Postfixes on the choice generators and random-card loaders drop failing cards and swap in
 * passing ones from the unlocked Nature pool, picked with the game's seed. When nothing passes,
 * they fall back to filler cards. Pool filtering inside CardLoader.GetDistinctCardsFromPool
 * applies only within the deck trial, the pelt trader and the boulder reward, through OfferScope,
 * a nesting counter raised by prefixes and lowered by finalizers. OfferRules holds the seed-driven
 * replacement logic and uses no game types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;

namespace ObdaLix;

internal static class OfferScope
{
    /// <summary>
    /// A nesting depth, so overlapping scopes stay active until the outermost one exits.
    /// </summary>
    private static int depth;

    internal static bool Active => depth > 0;

    internal static void Enter()
    {
        depth++;
    }

    internal static void Exit()
    {
        // Clamped at zero so that an unmatched Exit cannot leave a negative depth, which a later
        // Enter would then fail to lift above zero.
        depth = Math.Max(0, depth - 1);
    }
}

[HarmonyPatch]
internal static class OfferPatches
{
    private static List<CardInfo> Pool(CardMetaCategory category)
    {
        // Each card goes through GameCards.Clone before it can be offered.
        return CardLoader.GetUnlockedCards(category, CardTemple.Nature)
            .Select(GameCards.Clone).ToList();
    }

    // Offered cards that pass stay; the others are replaced from the pool, or by filler once it runs dry,
    // so the offer keeps its size.
    private static List<CardChoice> FillCardChoices(List<CardChoice> choices, List<CardInfo> pool,
        CardFilter filter, int seed)
    {
        List<CardChoice> replacements = pool.Select(c => new CardChoice { CardInfo = c }).ToList();
        List<CardChoice> filled = OfferRules.Fill(choices, replacements,
            c => GameCards.Matches(c.CardInfo, filter), c => c.CardInfo?.name ?? "",
            () => new CardChoice { CardInfo = GameCards.MakeFiller() }, seed);

        // Counts the entries not found in the original list, that is, the ones Fill put in as
        // replacements or filler.
        int refilled = filled.Count(c => !choices.Contains(c));
        if (refilled > 0)
        {
            Plugin.Log.LogInfo($"Card filter: replaced {refilled}/{choices.Count} offered cards " +
                               $"({filled.Count(c => GameCards.IsFiller(c.CardInfo))} filler).");
        }

        // Shown whenever the filter is active, even if every offered card already passed.
        GameCards.ShowFilterActivation();
        return filled;
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(Part1CardChoiceGenerator), nameof(Part1CardChoiceGenerator.GenerateChoices),
        new[] { typeof(CardChoicesNodeData), typeof(int) })]
    private static void FilterCardChoices(CardChoicesNodeData data, int randomSeed, ref List<CardChoice> __result)
    {
        CardFilter filter = GameCards.CurrentFilter();
        if (!filter.IsActive || __result == null)
        {
            return;
        }

        // A null data falls to the default case and is treated as an ordinary card offer.
        switch (data?.choicesType)
        {
            case CardChoicesType.Cost:
                __result = FilterCostChoices(__result, filter);
                GameCards.ShowFilterActivation();
                break;
            case CardChoicesType.Tribe:
                // Tribe offers are left as they are unless the filter's tribe group is on, though
                // the activation still shows.
                if (filter.TribeGroupActive)
                {
                    __result = FilterTribeChoices(__result, filter);
                }

                GameCards.ShowFilterActivation();
                break;
            case CardChoicesType.Deathcard:
                // Death cards get an empty pool, so each failing one becomes filler instead of a
                // pool card.
                __result = FillCardChoices(__result, new List<CardInfo>(), filter, randomSeed);
                break;
            default:
                __result = FillCardChoices(__result, Pool(CardMetaCategory.ChoiceNode), filter, randomSeed);
                break;
        }
    }

    // The cost offer holds blood costs of 1-3 and a bone cost. Allowed costs stay, and other
    // allowed costs top the offer off.
    private static List<CardChoice> FilterCostChoices(List<CardChoice> choices, CardFilter filter)
    {
        // Only cost choices, which have no CardInfo, survive; a bone choice is checked with a null
        // amount. Example: with only blood 2 and bones allowed, an offer of blood 1, blood 2 and
        // bones keeps blood 2 and bones, the alternatives add nothing new, and one filler makes
        // three.
        List<CardChoice> filled = choices.Where(c => c.CardInfo == null &&
            filter.AllowsCostChoice(c.resourceType == ResourceType.Blood ? c.resourceAmount : (int?)null)).ToList();
        List<CardChoice> alternatives = new[] { 1, 2, 3 }.Select(n => new CardChoice { resourceType = ResourceType.Blood, resourceAmount = n })
            .Concat(new[] { new CardChoice { resourceType = ResourceType.Bones } })
            .Where(c => filter.AllowsCostChoice(c.resourceType == ResourceType.Blood ? c.resourceAmount : (int?)null)).ToList();
        foreach (CardChoice option in alternatives)
        {
            // Three is the offer size used throughout this method.
            if (filled.Count >= 3)
            {
                break;
            }

            if (!filled.Any(r => r.resourceType == option.resourceType &&
                                 r.resourceAmount == option.resourceAmount))
            {
                filled.Add(option);
            }
        }

        // Filler pads the offer to its usual size.
        while (filled.Count < 3)
        {
            filled.Add(new CardChoice { CardInfo = GameCards.MakeFiller() });
        }

        return filled;
    }

    // Allowed tribes in the offer stay; other allowed tribes not yet shown top it off, then filler.
    private static List<CardChoice> FilterTribeChoices(List<CardChoice> choices, CardFilter filter)
    {
        // The filter holds tribes in its own type, so they are mapped to the game's Tribe before
        // comparing.
        List<Tribe> allowed = filter.AllowedTribeChoices.Select(GameCards.ToGame).ToList();
        // Card entries are dropped along with disallowed tribes.
        List<CardChoice> filled = choices.Where(c => c.CardInfo == null && allowed.Contains(c.tribe)).ToList();
        // Allowed tribes are tried in the filter's order, so earlier tribes take the free slots
        // first.
        foreach (Tribe tribe in allowed)
        {
            if (filled.Count >= 3)
            {
                break;
            }

            if (!filled.Any(r => r.tribe == tribe))
            {
                filled.Add(new CardChoice { tribe = tribe });
            }
        }

        while (filled.Count < 3)
        {
            filled.Add(new CardChoice { CardInfo = GameCards.MakeFiller() });
        }

        return filled;
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(Part1RareChoiceGenerator), nameof(Part1RareChoiceGenerator.GenerateChoices),
        new[] { typeof(CardChoicesNodeData), typeof(int) })]
    private static void FilterRareChoices(int randomSeed, ref List<CardChoice> __result)
    {
        CardFilter filter = GameCards.CurrentFilter();
        if (!filter.IsActive || __result == null)
        {
            return;
        }

        __result = FillCardChoices(__result, Pool(CardMetaCategory.Rare), filter, randomSeed);
    }

    private static void PickMatching(ref CardInfo result, Predicate<CardInfo> criteria, int seed)
    {
        CardFilter filter = GameCards.CurrentFilter();
        // A loader result that already passes is kept, so filtering changes nothing when the
        // game's own pick is allowed.
        if (!filter.IsActive || GameCards.Matches(result, filter))
        {
            return;
        }

        // Candidates are the unlocked Nature choice-node cards that meet the loader's criteria,
        // such as the requested blood cost. A null from the filler lambda marks that none of them
        // passed.
        CardInfo pick = OfferRules.PickOrFiller(
            CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature).FindAll(criteria),
            c => GameCards.Matches(c, filter), () => null, seed);
        // Only a real pick is cloned; filler comes straight from MakeFiller.
        result = pick == null ? GameCards.MakeFiller() : GameCards.Clone(pick);
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(CardLoader), nameof(CardLoader.GetRandomChoosableCardWithCost))]
    private static void FilterCardWithCost(int randomSeed, int bloodCost, ref CardInfo __result)
    {
        PickMatching(ref __result, c => c.BloodCost == bloodCost, randomSeed);
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(CardLoader), nameof(CardLoader.GetRandomChoosableCardOfTribe))]
    private static void FilterCardOfTribe(int randomSeed, Tribe tribe, ref CardInfo __result)
    {
        PickMatching(ref __result, c => c.IsOfTribe(tribe), randomSeed);
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(CardLoader), nameof(CardLoader.GetRandomChoosableBonesCard))]
    private static void FilterBonesCard(int randomSeed, ref CardInfo __result)
    {
        PickMatching(ref __result, c => c.BonesCost > 0, randomSeed);
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(Part1CardChoiceGenerator), nameof(Part1CardChoiceGenerator.RollRandomDeathCardOfCost))]
    private static void FilterDeathCardOfCost(ref CardInfo __result)
    {
        CardFilter filter = GameCards.CurrentFilter();
        if (filter.IsActive && __result != null && !GameCards.Matches(__result, filter))
        {
            // A failing death card is replaced with null rather than with filler.
            __result = null;
        }
    }

    [HarmonyPrefix]
    [HarmonyPatch(typeof(DeckTrialSequencer), nameof(DeckTrialSequencer.GenerateRewardChoices))]
    private static void DeckTrialEnter()
    {
        OfferScope.Enter();
    }

    /// <summary>
    /// A finalizer runs whether the method returns or throws, so the depth raised by the prefix is
    /// lowered either way.
    /// </summary>
    [HarmonyFinalizer]
    [HarmonyPatch(typeof(DeckTrialSequencer), nameof(DeckTrialSequencer.GenerateRewardChoices))]
    private static void DeckTrialExit() { OfferScope.Exit(); }

    [HarmonyPrefix]
    [HarmonyPatch(typeof(TradePeltsSequencer), nameof(TradePeltsSequencer.GetTradeCardInfos))]
    private static void TraderEnter() { OfferScope.Enter(); }

    [HarmonyFinalizer]
    [HarmonyPatch(typeof(TradePeltsSequencer), nameof(TradePeltsSequencer.GetTradeCardInfos))]
    private static void TraderExit() { OfferScope.Exit(); }

    [HarmonyPrefix]
    [HarmonyPatch(typeof(CardLoader), nameof(CardLoader.GetDistinctCardsFromPool))]
    private static void FilterPool(ref List<CardInfo> cardPool)
    {
        if (!OfferScope.Active || cardPool == null)
        {
            return;
        }

        CardFilter filter = GameCards.CurrentFilter();
        if (!filter.IsActive)
        {
            return;
        }

        // Replaces the argument, so the game draws its distinct cards only from passing ones.
        cardPool = cardPool.FindAll(c => GameCards.Matches(c, filter));
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(CardLoader), nameof(CardLoader.GetDistinctCardsFromPool))]
    private static void PadPool(int numCards, List<CardInfo> __result)
    {
        if (!OfferScope.Active || __result == null || !GameCards.CurrentFilter().IsActive)
        {
            return;
        }

        // Zero or negative when the pool supplied enough cards; the loop then adds nothing.
        int missing = numCards - __result.Count;
        for (int i = 0; i < missing; i++)
        {
            __result.Add(GameCards.MakeFiller());
        }

        if (missing > 0)
        {
            Plugin.Log.LogInfo($"Card filter: offer padded with {missing} filler.");
        }

        GameCards.ShowFilterActivation();
    }
}

[HarmonyPatch]
internal static class BoulderOfferScopePatch
{
    private static MethodBase TargetMethod()
    {
        // Patches the coroutine's MoveNext, so the scope is entered and left around each step of
        // RewardSequence rather than once for the whole sequence. Pool draws made within a step
        // see the scope as active.
        return AccessTools.EnumeratorMoveNext(AccessTools.Method(typeof(BoulderChoiceSequencer), "RewardSequence"));
    }

    private static void Prefix() { OfferScope.Enter(); }

    private static void Finalizer() { OfferScope.Exit(); }
}

public static class OfferRules
{
    // Keeps the passing entries of an offer and replaces each failing one with an unused passing
    // pool entry picked by the seed, or with filler once none is left.
    public static List<T> Fill<T>(IReadOnlyList<T> offer, IReadOnlyList<T> pool, Func<T, bool> passes,
        Func<T, string> nameOf, Func<T> makeFiller, int seed)
    {
        // Seeded, so the same offer, pool and seed give the same replacements.
        System.Random random = new System.Random(seed);
        // Starts with the names of the passing offer entries, so a replacement never duplicates a
        // card already on offer.
        HashSet<string> used = new HashSet<string>(offer.Where(passes).Select(nameOf));
        List<T> candidates = pool.Where(passes).Where(c => !used.Contains(nameOf(c))).ToList();
        List<T> filled = new List<T>(offer.Count);
        foreach (T entry in offer)
        {
            if (passes(entry))
            {
                filled.Add(entry);
                continue;
            }

            // Drops the card picked for the previous failing entry, and any pool entry sharing its
            // name, before the next pick.
            candidates.RemoveAll(c => used.Contains(nameOf(c)));
            if (candidates.Count == 0)
            {
                filled.Add(makeFiller());
                continue;
            }

            // Example: an offer of A (passes), B and C (fail), with a pool of A, D and E all
            // passing, starts with candidates D and E; B takes one and C the other. If the pool
            // held only D, C would get filler. The result keeps the offer's length and order.
            T pick = candidates[random.Next(candidates.Count)];
            used.Add(nameOf(pick));
            filled.Add(pick);
        }

        return filled;
    }

    public static T PickOrFiller<T>(IReadOnlyList<T> pool, Func<T, bool> passes, Func<T> makeFiller, int seed)
    {
        List<T> matching = pool.Where(passes).ToList();
        if (matching.Count == 0)
        {
            return makeFiller();
        }

        // A fresh Random built from the seed, so its first Next is the pick.
        return matching[new System.Random(seed).Next(matching.Count)];
    }
}
