/*
 * Raises the total sacrifice value by an extra amount for each chosen card that has Double Blood.
 */
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;

namespace ObdaLix
{
    /// <summary>
    /// Makes a sacrifice with Double Blood worth 2 rather than 1.
    /// </summary>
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
                if (slot == null || slot.Card == null || !slot.Card.HasAbility(DoubleBlood.ability))
                    continue;

                // For each such card, the difference between its values with and without Double
                // Blood is added, and whether it also has DoubleSacrifice decides which pair of
                // values applies; if those values are 2 and 1, the total rises by 1.
                bool hasDoubleSacrifice = slot.Card.HasAbility(Ability.DoubleSacrifice);
                __result += HandRules.SacrificeValue(hasDoubleSacrifice, true) - HandRules.SacrificeValue(hasDoubleSacrifice, false);
            }
        }
    }
}
