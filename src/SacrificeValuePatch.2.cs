/*
 * Postfix on BoardManager.GetValueOfSacrifices that raises the total by the extra blood each
 * Double Blood card in the sacrifice list is worth.
 */
using DiskCardGame;
using HarmonyLib;
using System.Collections.Generic;

namespace ObdaLix
{
    [HarmonyPatch(typeof(BoardManager), nameof(BoardManager.GetValueOfSacrifices))]
    internal static class SacrificeValuePatch
    {
        [HarmonyPostfix]
        private static void Postfix(List<CardSlot> sacrifices, ref int __result)
        {
            if (sacrifices == null)
                return;

            foreach (CardSlot slot in sacrifices)
            {
                if (slot == null || slot.Card == null)
                    continue;

                if (!slot.Card.HasAbility(DoubleBlood.ability))
                    continue;

                bool hasExtraBlood = slot.Card.HasAbility(Ability.TripleBlood);

                // Adds the gap between the card's value with and without Double Blood on top of
                // the existing total; Triple Blood is passed to both calls so it counts the same
                // in each.
                __result += HandRules.SacrificeValue(hasExtraBlood, true) -
                           HandRules.SacrificeValue(hasExtraBlood, false);
            }
        }
    }
}
