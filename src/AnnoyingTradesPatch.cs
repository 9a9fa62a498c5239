/*
 * Annoying Trades: with Annoying Starters also active, if any of the player's pelts is Annoying,
 * every card the trader offers for pelts is Annoying too.
 */
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using HarmonyLib;

namespace ObdaLix
{
    [HarmonyPatch(typeof(TradePeltsSequencer), nameof(TradePeltsSequencer.GetTradeCardInfos))]
    internal static class AnnoyingTradesPatch
    {
        private static readonly string[] Pelts = { StarterDecks.RabbitPelt, StarterDecks.WolfPelt, StarterDecks.GoldenPelt };

        [HarmonyPostfix]
        private static void Postfix(List<CardInfo> __result)
        {
            if (!Plugin.AnnoyingTradesActive || !Plugin.AnnoyingStartersActive
                || !RunState.DeckList.Any(c => Pelts.Contains(c.name) && c.HasAbility(Ability.Annoying)))
                return;

            foreach (CardInfo card in __result)
                card.mods.Add(new CardModificationInfo(Ability.Annoying));
            ChallengeActivationUI.TryShowActivation(Plugin.AnnoyingTradesChallenge);
        }
    }
}
