/*
 * Registers the mod's content when BepInEx loads the plugin: translations, pixel portraits, one
 * starter deck per entry of StarterDecks.All with its icon read from the assembly's embedded
 * images, the challenges, and the Double Blood ability. Only after all of that does it apply every
 * Harmony patch in the assembly. The static members give the patches one place to ask whether a
 * challenge is active. For the base-game challenge that check returns false outside an Ascension
 * run.
 */
using System;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using InscryptionAPI.Localizing;
using UnityEngine;

namespace ObdaLix
{
    /// <summary>
    /// Starting decks, cards and challenges for the Ascension deck chooser.
    /// </summary>
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    [BepInIncompatibility("meldara.inscryption.unfairhand")]
    [BepInIncompatibility("meldara.inscryption.peltstarterhands")]
    public class Plugin : BaseUnityPlugin
    {
        public const string PluginGuid = "meldara.inscryption.obdalix";
        public const string PluginName = "Dravavan's Challenges";
        public const string PluginVersion = "1.0.0";

        /// <summary>
        /// Assigned at the start of Awake, before PatchAll, so the patches that log through it find
        /// it set once they run.
        /// </summary>
        internal static ManualLogSource Log;

        /// <summary>
        /// The AscensionChallenge values of the mod's own challenges, which the patches pass to
        /// ChallengeActivationUI.TryShowActivation.
        /// </summary>
        internal static AscensionChallenge UnfairHandChallenge => Challenges.Id(ChallengeKey.UnfairHand);
        internal static AscensionChallenge WorthySquirrelChallenge => Challenges.Id(ChallengeKey.WorthySquirrel);
        internal static AscensionChallenge AnnoyingTradesChallenge => Challenges.Id(ChallengeKey.AnnoyingTrades);

        private void Awake()
        {
            Log = Logger;

            RegisterTranslations();
            PixelPortraits.Register();

            foreach (StarterDeck deck in StarterDecks.All)
                StarterDeckManager.New(PluginGuid, deck.Title, TextureHelper.GetImageAsTexture(deck.IconFile, typeof(Plugin).Assembly), deck.CardNames.ToArray());
            Challenges.RegisterAll(PluginGuid);

            // Stores the new ability's id in DoubleBlood.ability, which SacrificeValuePatch and
            // SideDrawPatch read during play; it is set before PatchAll runs.
            DoubleBlood.ability = AbilityManager
                .New(PluginGuid, "Double Blood", "[creature] is counted as 2 Blood rather than 1 Blood when sacrificed.",
                    typeof(DoubleBlood), TextureHelper.GetImageAsTexture("ability_doubleblood.png", typeof(Plugin).Assembly))
                .AddMetaCategories(AbilityMetaCategory.Part1Rulebook).ability;

            var harmony = new Harmony(PluginGuid);
            // Patching comes last, so no postfix can run before the decks, challenges and ability
            // it reads have been registered.
            harmony.PatchAll(typeof(Plugin).Assembly);
            Log.LogInfo("Dravavan's Challenges loaded.");
        }

        /// <summary>Adds the translated texts to the Localizer.</summary>
        private static void RegisterTranslations()
        {
            // Each entry's key is both the suffix of the id "{PluginGuid}.{key}" and the source
            // text, and each inner pair maps a language code to its translation, giving one
            // Translate call per language.
            foreach (var entry in Translations.All)
                foreach (var translation in entry.Value)
                    LocalizationManager.Translate(PluginGuid, $"{PluginGuid}.{entry.Key}",
                        entry.Key, translation.Value, LocalizationManager.CodeToLanguage(translation.Key));
        }

        internal static bool UnfairHandActive => Challenges.IsActive(ChallengeKey.UnfairHand);
        internal static bool WorthySquirrelActive => Challenges.IsActive(ChallengeKey.WorthySquirrel);
        internal static bool AnnoyingTradesActive => Challenges.IsActive(ChallengeKey.AnnoyingTrades);

        /// <summary>
        /// AnnoyingStarters belongs to the base game, so it goes through ChallengeActive instead of
        /// the mod's Challenges helper.
        /// </summary>
        internal static bool AnnoyingStartersActive => ChallengeActive(AscensionChallenge.AnnoyingStarters);

        /// <summary>
        /// The checks short-circuit in order: outside Ascension, or with no save data loaded, the
        /// result is false without touching AscensionSaveData.Data.
        /// </summary>
        internal static bool ChallengeActive(AscensionChallenge challenge)
            => SaveFile.IsAscension && AscensionSaveData.Data != null && AscensionSaveData.Data.ChallengeIsActive(challenge);
    }
}
