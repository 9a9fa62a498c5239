/*
 * Sets up the mod when BepInEx loads it. Awake registers translated text, pelt pixel portraits,
 * one starter deck per pelt deck, the challenges and the Double Blood ability, then applies every
 * Harmony patch in the assembly. The static properties give patches challenge ids and whether a
 * challenge is on, reading save state each time they are asked.
 */
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using InscryptionAPI.Localizing;
using System.Linq;
using UnityEngine;

namespace ObdaLix
{
    /// <summary>
    /// BepInEx loads this plugin only when the Inscryption API is present, and skips it if either
    /// listed plugin is installed.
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

        internal static ManualLogSource Log;

        internal static AscensionChallenge UnfairHandChallenge { get { return Challenges.Id(ChallengeKey.UnfairHand); } }
        internal static AscensionChallenge WorthySquirrelChallenge { get { return Challenges.Id(ChallengeKey.WorthySquirrel); } }
        internal static AscensionChallenge AnnoyingTradesChallenge { get { return Challenges.Id(ChallengeKey.AnnoyingTrades); } }

        private void Awake()
        {
            // Assigned first so any step below that logs through Plugin.Log finds it set.
            Log = Logger;

            RegisterTranslations();
            PeltPixelPortraits.Register();

            foreach (PeltDeck pelt in PeltDecks.All)
            {
                // Each pelt deck becomes a starter deck under this plugin's id, with its icon read
                // from the embedded image named by IconFile.
                StarterDeckManager.New(
                    PluginGuid,
                    pelt.Title,
                    TextureHelper.GetImageAsTexture(pelt.IconFile, typeof(Plugin).Assembly),
                    pelt.CardNames.ToArray());
            }

            Challenges.RegisterAll(PluginGuid);

            // The registered id is kept in DoubleBlood.ability; SacrificeValuePatch compares cards
            // against it, so it must be set before any sacrifice is valued.
            DoubleBlood.ability = AbilityManager.New(
                PluginGuid,
                "Double Blood",
                "[creature] is counted as 2 Blood rather than 1 Blood when sacrificed.",
                typeof(DoubleBlood),
                TextureHelper.GetImageAsTexture("ability_doubleblood.png", typeof(Plugin).Assembly))
                .AddMetaCategories(AbilityMetaCategory.Part1Rulebook)
                .ability;

            Harmony harmony = new Harmony(PluginGuid);
            // Patching comes last, after the ability id and challenges are registered, and picks
            // up every HarmonyPatch class in this assembly, such as SacrificeValuePatch.
            harmony.PatchAll(typeof(Plugin).Assembly);

            Log.LogInfo("Dravavan's Challenges loaded.");
        }

        /// <summary>
        /// Each text goes under the key PluginGuid + "." + card key, for example
        /// "meldara.inscryption.obdalix." followed by the card key.
        /// </summary>
        private static void RegisterTranslations()
        {
            // {card-key, {lang-code, text}}
            foreach (var card in Translations.All)
            {
                // card.Value maps language codes to text; each pair becomes one Translate call,
                // with the code turned into a language value.
                foreach (var lang in card.Value)
                {
                    LocalizationManager.Translate(
                        PluginGuid,
                        PluginGuid + "." + card.Key,
                        card.Key,
                        lang.Value,
                        LocalizationManager.CodeToLanguage(lang.Key));
                }
            }
        }

        internal static bool UnfairHandActive { get { return Challenges.IsActive(ChallengeKey.UnfairHand); } }
        internal static bool WorthySquirrelActive { get { return Challenges.IsActive(ChallengeKey.WorthySquirrel); } }
        internal static bool AnnoyingTradesActive { get { return Challenges.IsActive(ChallengeKey.AnnoyingTrades); } }
        internal static bool AnnoyingStartersActive { get { return ChallengeActive(AscensionChallenge.SubmergeSquirrels); } }

        internal static bool ChallengeActive(AscensionChallenge challenge)
        {
            // Short-circuiting keeps Data from being read outside an ascension run, where the
            // answer is simply false.
            return SaveFile.IsAscension
                && AscensionSaveData.Data != null
                && AscensionSaveData.Data.ChallengeIsActive(challenge);
        }
    }
}
