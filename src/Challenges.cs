/*
 * The mod's own challenges: one key each, registered with the API's challenge registry under its
 * English title and description from Translations, and asked after by key during play.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Ascension;

namespace ObdaLix
{
    /// <summary>
    /// The mod's own challenge keys. CardFilter treats CanineOnly through FreeOnly as offer
    /// filters. Every key needs an entry in Texts, because RegisterAll registers only what Texts
    /// holds, and Id throws for a key that was never registered.
    /// </summary>
    public enum ChallengeKey
    {
        UnfairHand,
        WorthySquirrel,
        AnnoyingTrades,
        TwoSquirrels,
        NoFirstTurnKill,
        NoPhaseTurnKill,
        CanineOnly,
        AvianOnly,
        InsectOnly,
        ReptileOnly,
        HoovedOnly,
        NoTribeOnly,
        Blood1Only,
        Blood2Only,
        Blood3Only,
        Blood4Only,
        BonesOnly,
        FreeOnly,
    }

    public static class Challenges
    {
        /// <summary>
        /// Holds the English title and description for each key. Each entry is passed to the
        /// registry as it stands and becomes one registered challenge, so adding a key without an
        /// entry here leaves it with no id.
        /// </summary>
        private static readonly Dictionary<ChallengeKey, (string Title, string Description)> Texts =
            new Dictionary<ChallengeKey, (string, string)>
            {
                [ChallengeKey.UnfairHand] = (Translations.UnfairHandTitle, Translations.UnfairHandDescription),
                [ChallengeKey.WorthySquirrel] = (Translations.WorthySquirrelTitle, Translations.WorthySquirrelDescription),
                [ChallengeKey.AnnoyingTrades] = (Translations.AnnoyingTradesTitle, Translations.AnnoyingTradesDescription),
                [ChallengeKey.TwoSquirrels] = (Translations.TwoSquirrelsTitle, Translations.TwoSquirrelsDescription),
                [ChallengeKey.NoFirstTurnKill] = (Translations.NoFirstTurnKillTitle, Translations.NoFirstTurnKillDescription),
                [ChallengeKey.NoPhaseTurnKill] = (Translations.NoPhaseTurnKillTitle, Translations.NoPhaseTurnKillDescription),
                [ChallengeKey.CanineOnly] = (Translations.CanineOnlyTitle, Translations.CanineOnlyDescription),
                [ChallengeKey.AvianOnly] = (Translations.AvianOnlyTitle, Translations.AvianOnlyDescription),
                [ChallengeKey.InsectOnly] = (Translations.InsectOnlyTitle, Translations.InsectOnlyDescription),
                [ChallengeKey.ReptileOnly] = (Translations.ReptileOnlyTitle, Translations.ReptileOnlyDescription),
                [ChallengeKey.HoovedOnly] = (Translations.HoovedOnlyTitle, Translations.HoovedOnlyDescription),
                [ChallengeKey.NoTribeOnly] = (Translations.NoTribeOnlyTitle, Translations.NoTribeOnlyDescription),
                [ChallengeKey.Blood1Only] = (Translations.Blood1OnlyTitle, Translations.Blood1OnlyDescription),
                [ChallengeKey.Blood2Only] = (Translations.Blood2OnlyTitle, Translations.Blood2OnlyDescription),
                [ChallengeKey.Blood3Only] = (Translations.Blood3OnlyTitle, Translations.Blood3OnlyDescription),
                [ChallengeKey.Blood4Only] = (Translations.Blood4OnlyTitle, Translations.Blood4OnlyDescription),
                [ChallengeKey.BonesOnly] = (Translations.BonesOnlyTitle, Translations.BonesOnlyDescription),
                [ChallengeKey.FreeOnly] = (Translations.FreeOnlyTitle, Translations.FreeOnlyDescription),
            };

        /// <summary>
        /// Filled only by RegisterAll. Until that has run, Id, IsActive and ShowActivation throw
        /// KeyNotFoundException for every key.
        /// </summary>
        private static readonly Dictionary<ChallengeKey, AscensionChallenge> Ids = new Dictionary<ChallengeKey, AscensionChallenge>();

        /// <summary>Registers every key once and keeps the id the registry gives it.</summary>
        public static void RegisterAll(string pluginGuid)
        {
            // Each Add call returns an entry whose Challenge is the id kept for that key. A second
            // call of RegisterAll calls Add again for every key, and the ids from that pass
            // overwrite the earlier ones.
            foreach (var entry in Texts)
                Ids[entry.Key] = ChallengeManager.Add(pluginGuid, entry.Value.Title, entry.Value.Description).Challenge;
        }

        /// <summary>
        /// Maps a mod key to the AscensionChallenge id the registry gave it. The game and the rest
        /// of the plug-in know the challenge only by that id.
        /// </summary>
        public static AscensionChallenge Id(ChallengeKey key) => Ids[key];

        /// <summary>
        /// Asks Plugin whether the registered id is among the challenges active in this run.
        /// </summary>
        public static bool IsActive(ChallengeKey key) => Plugin.ChallengeActive(Id(key));

        /// <summary>
        /// Plays the game's activation cue for the challenge, found through its registered id.
        /// </summary>
        public static void ShowActivation(ChallengeKey key) => ChallengeActivationUI.TryShowActivation(Id(key));
    }
}
