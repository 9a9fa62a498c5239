// Stand-in for the card game's run state (namespace DiskCardGame): the save data's active
// challenges, the challenge icons that flash, the run's deck, starter decks and the game's
// translation table.
using System.Collections.Generic;
using UnityEngine;

namespace DiskCardGame
{
    public enum AscensionChallenge
    {
        None,
        AnnoyingStarters,
        Exe,
    }

    public enum Language
    {
        English,
        French,
        Italian,
        German,
        Spanish,
        BrazilianPortuguese,
        Turkish,
        Russian,
        Japanese,
        Korean,
        ChineseSimplified,
        ChineseTraditional,
    }

    public static class SaveFile
    {
        public static bool IsAscension { get; set; }
    }

    public class AscensionSaveData
    {
        public static AscensionSaveData Data { get; set; }

        public List<AscensionChallenge> activeChallenges = new List<AscensionChallenge>();

        public bool ChallengeIsActive(AscensionChallenge challenge) => activeChallenges.Contains(challenge);
    }

    public static class RunState
    {
        public static List<CardInfo> DeckList { get; } = new List<CardInfo>();
    }

    public static class ChallengeActivationUI
    {
        /// <summary>Every challenge whose icon has flashed, in order.</summary>
        public static List<AscensionChallenge> Shown { get; } = new List<AscensionChallenge>();

        /// <summary>Flashes the challenge's icon when it is active in this run.</summary>
        public static void TryShowActivation(AscensionChallenge challenge)
        {
            if (SaveFile.IsAscension && AscensionSaveData.Data != null && AscensionSaveData.Data.ChallengeIsActive(challenge))
                Shown.Add(challenge);
        }
    }

    public class StarterDeckInfo : ScriptableObject
    {
        public string title;
        public Sprite iconSprite;
        public List<CardInfo> cards;
    }

    public static class Localization
    {
        public static Language CurrentLanguage { get; set; }

        /// <summary>English text to its translation, per language.</summary>
        public static Dictionary<Language, Dictionary<string, string>> Translations { get; } =
            new Dictionary<Language, Dictionary<string, string>>();

        public static string Translate(string english)
            => Translations.TryGetValue(CurrentLanguage, out var table) && table.TryGetValue(english, out string text)
                ? text : english;
    }
}
