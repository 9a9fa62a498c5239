/*
 * Checks what the plug-in registers on load: starter decks in order with pixel portraits, the
 * Double Blood ability for the rulebook, one challenge per key with its English texts, and
 * translations the game's table gives back. Also checks that IsActive needs both an Ascension run
 * and save data.
 */
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Localizing;
using Xunit;

namespace ObdaLix.Tests
{
    public class LoadTests
    {
        [Fact]
        public void Awake_RegistersDecksWithPortraitsAndTheAbility()
        {
            Game.Run();
            // Read through AllDecksCopy, so any ModifyDeckList hooks have already run over the
            // decks.
            var decks = StarterDeckManager.AllDecksCopy;
            Assert.Equal(StarterDecks.All.Select(d => d.Title), decks.Select(d => d.Info.title));
            Assert.Equal("Royal's Crew", decks.Last().Info.title);
            Assert.Equal(new[] { "PeltHare", "PeltHare", "PeltWolf" }, decks[1].Info.cards.Select(c => c.name));
            // Every card in every registered deck is expected to have a pixel portrait, and the
            // last deck's first card uses its own image.
            Assert.All(decks.SelectMany(d => d.Info.cards), c => Assert.NotNull(c.pixelPortrait));
            Assert.Equal("pixel_mole_seaman.png", decks.Last().Info.cards[0].pixelPortrait.texture.name);
            // AllCardsCopy runs the ModifyCardList hooks: PeltGolden gains a pixel portrait but
            // Wolf keeps none, so not every card gets one.
            Assert.NotNull(CardManager.AllCardsCopy.Single(c => c.name == "PeltGolden").pixelPortrait);
            Assert.Null(CardManager.AllCardsCopy.Single(c => c.name == "Wolf").pixelPortrait);

            var ability = AbilityManager.NewAbilities.Single(a => a.ability == DoubleBlood.ability);
            Assert.Equal("Double Blood", ability.RulebookName);
            Assert.Equal(typeof(DoubleBlood), ability.AbilityBehavior);
            Assert.Contains(AbilityMetaCategory.Part1Rulebook, ability.metaCategories);
        }
    }

    public class ChallengeTests
    {
        [Fact]
        public void EveryKey_IsRegisteredOnceWithItsEnglishTexts()
        {
            Game.Run();
            // Filtered by plug-in id because NewChallenges is static and can also hold other
            // plug-ins' challenges.
            var mine = ChallengeManager.NewChallenges.Where(c => c.PluginGuid == Plugin.PluginGuid).ToList();
            Assert.Equal(System.Enum.GetValues<ChallengeKey>().Length, mine.Count);
            // Distinct ids: each key maps to its own AscensionChallenge value.
            Assert.Equal(mine.Count, mine.Select(c => c.Challenge).Distinct().Count());
            var free = mine.Single(c => c.Challenge == Challenges.Id(ChallengeKey.FreeOnly));
            Assert.Equal((Translations.FreeOnlyTitle, Translations.FreeOnlyDescription), (free.Title, free.Description));
            Assert.Equal(Translations.InsectOnlyDescription,
                mine.Single(c => c.Challenge == Challenges.Id(ChallengeKey.InsectOnly)).Description);
        }

        [Fact]
        public void IsActive_OnlyForAnActiveChallengeInAnAscensionRun()
        {
            Game.Run(ChallengeKey.TwoSquirrels);
            Assert.True(Challenges.IsActive(ChallengeKey.TwoSquirrels));
            Assert.False(Challenges.IsActive(ChallengeKey.UnfairHand));
            // Outside Ascension, or with no save data, IsActive is false even though the save list
            // still names the challenge.
            SaveFile.IsAscension = false;
            Assert.False(Challenges.IsActive(ChallengeKey.TwoSquirrels));
            SaveFile.IsAscension = true;
            AscensionSaveData.Data = null;
            Assert.False(Challenges.IsActive(ChallengeKey.TwoSquirrels));
        }

        [Fact]
        public void RegisteredTitles_ReadBackTranslated()
        {
            Game.Run();
            Localization.CurrentLanguage = LocalizationManager.CodeToLanguage("fr");
            Assert.Equal("Canidés uniquement", Localization.Translate(Translations.CanineOnlyTitle));
            Localization.CurrentLanguage = LocalizationManager.CodeToLanguage("ja");
            Assert.Equal("提示されるのは昆虫のカードだけ。", Localization.Translate(Translations.InsectOnlyDescription));
            Assert.Equal("提示されるのはコストのないカードだけ。", Localization.Translate(Translations.FreeOnlyDescription));
            // CurrentLanguage is static and Game.Run does not reset it, so it is set back to
            // English for the tests that follow.
            Localization.CurrentLanguage = Language.English;
        }
    }
}
