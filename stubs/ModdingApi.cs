// Stand-in for the card game's modding API: it keeps what a plug-in registers (starter decks,
// challenges, abilities, translations) so it can be read back, runs the ModifyCardList and
// ModifyDeckList hooks over its lists, and reads textures from a plug-in's embedded resources.
// ApiPlugin gives the mod loader the API's plug-in id, on which plug-ins depend.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using DiskCardGame;
using UnityEngine;

namespace InscryptionAPI
{
    [BepInPlugin("cyantist.inscryption.api", "Modding API stand-in", "1.0.0")]
    public class ApiPlugin : BaseUnityPlugin
    {
    }

    internal static class Hooks
    {
        internal static List<T> Run<T>(Func<List<T>, List<T>> hooks, List<T> list)
            => hooks == null ? list : hooks.GetInvocationList().Cast<Func<List<T>, List<T>>>().Aggregate(list, (l, hook) => hook(l));
    }
}

namespace InscryptionAPI.Ascension
{
    public static class StarterDeckManager
    {
        public class FullStarterDeck
        {
            public string PluginGuid;
            public StarterDeckInfo Info;
        }

        public static event Func<List<FullStarterDeck>, List<FullStarterDeck>> ModifyDeckList;

        private static readonly List<FullStarterDeck> NewDecks = new List<FullStarterDeck>();

        /// <summary>The registered decks with the ModifyDeckList hooks run over them.</summary>
        public static List<FullStarterDeck> AllDecksCopy => Hooks.Run(ModifyDeckList, NewDecks.ToList());

        public static FullStarterDeck New(string pluginGuid, string title, Texture2D iconTexture, string[] cardNames)
        {
            var deck = new FullStarterDeck
            {
                PluginGuid = pluginGuid,
                Info = new StarterDeckInfo
                {
                    title = title,
                    iconSprite = new Sprite { texture = iconTexture },
                    cards = cardNames.Select(CardLoader.GetCardByName).ToList(),
                },
            };
            NewDecks.Add(deck);
            return deck;
        }
    }

    public static class ChallengeManager
    {
        public class FullChallenge
        {
            public string PluginGuid;
            public string Title;
            public string Description;
            public AscensionChallenge Challenge;
        }

        public static List<FullChallenge> NewChallenges { get; } = new List<FullChallenge>();

        /// <summary>Registers a challenge under a new AscensionChallenge value.</summary>
        public static FullChallenge Add(string pluginGuid, string title, string description)
        {
            var challenge = new FullChallenge
            {
                PluginGuid = pluginGuid,
                Title = title,
                Description = description,
                Challenge = (AscensionChallenge)(Enum.GetValues<AscensionChallenge>().Cast<int>().Max() + 1 + NewChallenges.Count),
            };
            NewChallenges.Add(challenge);
            return challenge;
        }
    }
}

namespace InscryptionAPI.Card
{
    public static class CardManager
    {
        public static event Func<List<CardInfo>, List<CardInfo>> ModifyCardList;

        /// <summary>Copies of the game's cards with the ModifyCardList hooks run over them.</summary>
        public static List<CardInfo> AllCardsCopy => Hooks.Run(ModifyCardList, CardLoader.AllData.Select(c => (CardInfo)c.Clone()).ToList());
    }

    public static class AbilityManager
    {
        public class FullAbility
        {
            public string PluginGuid;
            public string RulebookName;
            public string RulebookDescription;
            public Type AbilityBehavior;
            public Texture2D Texture;
            public Ability ability;
            public List<AbilityMetaCategory> metaCategories = new List<AbilityMetaCategory>();

            public FullAbility AddMetaCategories(params AbilityMetaCategory[] categories)
            {
                metaCategories.AddRange(categories);
                return this;
            }
        }

        public static List<FullAbility> NewAbilities { get; } = new List<FullAbility>();

        /// <summary>Registers an ability under a new Ability value.</summary>
        public static FullAbility New(string pluginGuid, string rulebookName, string rulebookDescription, Type behavior, Texture2D tex)
        {
            var ability = new FullAbility
            {
                PluginGuid = pluginGuid,
                RulebookName = rulebookName,
                RulebookDescription = rulebookDescription,
                AbilityBehavior = behavior,
                Texture = tex,
                ability = (Ability)(Enum.GetValues<Ability>().Cast<int>().Max() + 1 + NewAbilities.Count),
            };
            NewAbilities.Add(ability);
            return ability;
        }
    }
}

namespace InscryptionAPI.Helpers
{
    public static class TextureHelper
    {
        public enum SpriteType
        {
            PixelPortrait,
        }

        /// <summary>Reads the embedded resource of that name from the assembly; fails when it is missing.</summary>
        public static Texture2D GetImageAsTexture(string pathCardArt, Assembly target, FilterMode filterMode = FilterMode.Bilinear)
        {
            using Stream stream = target.GetManifestResourceStream(pathCardArt)
                ?? throw new FileNotFoundException($"No embedded resource {pathCardArt} in {target.GetName().Name}.");
            var data = new MemoryStream();
            stream.CopyTo(data);
            return new Texture2D(data.ToArray()) { name = pathCardArt, filterMode = filterMode };
        }

        /// <summary>
        /// The spriteType argument is ignored in this stub, which only wraps the texture; the API's
        /// ConvertTexture uses it to pick the sprite's rect and pivot for Sprite.Create.
        /// </summary>
        public static Sprite ConvertTexture(Texture2D texture, SpriteType spriteType, FilterMode filterMode = FilterMode.Bilinear)
        {
            texture.filterMode = filterMode;
            return new Sprite { name = texture.name, texture = texture };
        }
    }
}

namespace InscryptionAPI.Localizing
{
    public static class LocalizationManager
    {
        private static readonly Dictionary<string, Language> Codes = new Dictionary<string, Language>
        {
            ["en"] = Language.English, ["fr"] = Language.French, ["it"] = Language.Italian,
            ["de"] = Language.German, ["es"] = Language.Spanish, ["pt"] = Language.BrazilianPortuguese,
            ["tr"] = Language.Turkish, ["ru"] = Language.Russian, ["ja"] = Language.Japanese,
            ["ko"] = Language.Korean, ["zhcn"] = Language.ChineseSimplified, ["zhtw"] = Language.ChineseTraditional,
        };

        public static Language CodeToLanguage(string code) => Codes[code];

        /// <summary>Adds the translation of the English text to the game's table for that language.</summary>
        public static void Translate(string pluginGuid, string id, string englishText, string translatedText, Language language)
        {
            if (!Localization.Translations.TryGetValue(language, out var table))
                Localization.Translations[language] = table = new Dictionary<string, string>();
            table[englishText] = translatedText;
        }
    }
}
