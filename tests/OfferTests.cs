/*
 * Checks that the tribe and cost challenges filter card offers: card, rare, cost, tribe and
 * death-card choices, random choosable cards, trials, pelt trades and boulder rewards. A card that
 * fails is replaced by another passing card or by the filler card named GameCards.FillerName. With
 * no challenge active, the offers equal the game's own. The pure rules behind the filters,
 * CardFilter and OfferRules, are checked with plain values at the end.
 */
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using Xunit;

namespace ObdaLix.Tests
{
    public class OfferTests
    {
        /// <summary>
        /// The filler passes too, so it counts as canine here.
        /// </summary>
        private static bool Canine(CardInfo c) => GameCards.IsFiller(c) || c.IsOfTribe(Tribe.Canine);

        [Fact]
        public void CardAndRareChoices_KeepOnlyPassingCardsOrFiller()
        {
            Game.Run(ChallengeKey.CanineOnly);
            var choices = new Part1CardChoiceGenerator().GenerateChoices(new CardChoicesNodeData(), 7);
            Assert.Equal(3, choices.Count);
            Assert.All(choices, c => Assert.True(Canine(c.CardInfo)));
            // At seed 7, two real canines remain and the third slot is filler.
            Assert.Equal(new[] { "Coyote", "Wolf" }, choices.Select(c => c.CardInfo.name).Where(n => n != GameCards.FillerName).OrderBy(n => n));
            Assert.Contains(Challenges.Id(ChallengeKey.CanineOnly), ChallengeActivationUI.Shown);

            var rares = new Part1RareChoiceGenerator().GenerateChoices(new CardChoicesNodeData(), 3);
            // Rares at seed 3 keep Amalgam and fill the other two slots.
            Assert.Equal(new[] { "Amalgam", GameCards.FillerName, GameCards.FillerName }, rares.Select(c => c.CardInfo.name).OrderBy(n => n));
        }

        [Fact]
        public void CostAndTribeChoices_OfferOnlyAllowedOptions()
        {
            Game.Run(ChallengeKey.Blood3Only, ChallengeKey.BonesOnly, ChallengeKey.ReptileOnly);
            var generator = new Part1CardChoiceGenerator();
            var costs = generator.GenerateChoices(new CardChoicesNodeData { choicesType = CardChoicesType.Cost }, 1);
            // Cost choices keep only allowed costs, Bones with amount 0 ahead of Blood 3, and the
            // third slot is padded with filler.
            Assert.Equal(new[] { (ResourceType.Bones, 0), (ResourceType.Blood, 3) }, costs.Take(2).Select(c => (c.resourceType, c.resourceAmount)));
            Assert.True(GameCards.IsFiller(costs[2].CardInfo));

            var tribes = generator.GenerateChoices(new CardChoicesNodeData { choicesType = CardChoicesType.Tribe }, 1);
            // Only the reptile tribe choice survives; the rest are filler.
            Assert.Equal(Tribe.Reptile, tribes[0].tribe);
            Assert.True(tribes.Skip(1).All(c => GameCards.IsFiller(c.CardInfo)));
        }

        [Fact]
        public void RandomChoosableAndDeathCards_AreReplacedWhenTheyFail()
        {
            Game.Run(ChallengeKey.AvianOnly);
            // At seed 5 the cost-2 draw is replaced by a passing card, Raven. No bones card
            // passes, so that draw gives filler.
            Assert.Equal("Raven", CardLoader.GetRandomChoosableCardWithCost(5, 2).name);
            Assert.True(GameCards.IsFiller(CardLoader.GetRandomChoosableBonesCard(5)));
            Assert.True(CardLoader.GetRandomChoosableCardOfTribe(5, Tribe.Bird).IsOfTribe(Tribe.Bird));
            // Death cards rolled for seeds 0 to 9 may be null when nothing passes, but any card
            // returned is a bird.
            var rolled = Enumerable.Range(0, 10).Select(seed => Part1CardChoiceGenerator.RollRandomDeathCardOfCost(seed, 1)).ToList();
            Assert.Contains(null, rolled);
            Assert.All(rolled, c => Assert.True(c == null || c.IsOfTribe(Tribe.Bird)));
            var deathChoices = new Part1CardChoiceGenerator().GenerateChoices(new CardChoicesNodeData { choicesType = CardChoicesType.Deathcard }, 5);
            Assert.All(deathChoices, d => Assert.True(d.CardInfo.IsOfTribe(Tribe.Bird)));
        }

        [Fact]
        public void TrialTraderAndBoulderPools_AreFilteredAndPadded()
        {
            Game.Run(ChallengeKey.HoovedOnly);
            // The trial at seed 2 keeps Elk and Moose and pads the third slot with filler.
            Assert.Equal(new[] { "Elk", "Moose", GameCards.FillerName }, new DeckTrialSequencer().GenerateRewardChoices(2).Select(c => c.name).OrderBy(n => n));
            Assert.Equal(2, new TradePeltsSequencer().GetTradeCardInfos(2).Count(GameCards.IsFiller));
            var boulder = new BoulderChoiceSequencer { randomSeed = 2 };
            Game.Play(boulder.RewardSequence());
            Assert.All(boulder.Rewards, c => Assert.True(GameCards.IsFiller(c) || c.IsOfTribe(Tribe.Hooved)));
            // The same seed over the unfiltered pool gives a non-hooved card, which shows the
            // filter changed these offers.
            Assert.Contains(CardLoader.GetDistinctCardsFromPool(2, 3, CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature)),
                c => !c.IsOfTribe(Tribe.Hooved));
        }

        [Fact]
        public void NoFilter_ChangesNothing()
        {
            Game.Run();
            var pool = CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature);
            // With no challenge active, both offers must match this unfiltered draw at seed 9, and
            // nothing flashes.
            var expected = CardLoader.GetDistinctCardsFromPool(9, 3, pool).Select(c => c.name);
            Assert.Equal(expected, new DeckTrialSequencer().GenerateRewardChoices(9).Select(c => c.name));
            Assert.Equal(expected, new Part1CardChoiceGenerator().GenerateChoices(new CardChoicesNodeData(), 9).Select(c => c.CardInfo.name));
            Assert.Empty(ChallengeActivationUI.Shown);
        }

        [Fact]
        public void Filter_AddsUpWithinAGroupAndNeedsBothGroups()
        {
            var filter = new CardFilter(new[] { ChallengeKey.CanineOnly, ChallengeKey.AvianOnly, ChallengeKey.Blood2Only, ChallengeKey.UnfairHand });
            // UnfairHand is not an offer filter, so three keys remain.
            Assert.Equal(3, filter.Keys.Count);
            // Tribe keys add up, so Canine or Avian passes, and one matching tribe among several
            // is enough. The cost key must also pass: Canine at cost 1 fails, and so does a card
            // with no tribe.
            Assert.True(filter.Allows(new[] { TribeChoice.Avian }, 2, 0));
            Assert.True(filter.Allows(new[] { TribeChoice.Canine, TribeChoice.Insect }, 2, 0));
            Assert.False(filter.Allows(new[] { TribeChoice.Canine }, 1, 0));
            Assert.False(filter.Allows(new[] { TribeChoice.Insect }, 2, 0));
            Assert.False(filter.Allows(new TribeChoice[0], 2, 0));
            // A null cost choice fails while a cost key is set. With only InsectOnly there is no
            // cost key, so cost 4 passes.
            Assert.False(filter.AllowsCostChoice(null));

            var free = new CardFilter(new[] { ChallengeKey.FreeOnly, ChallengeKey.NoTribeOnly });
            Assert.True(free.Allows(new TribeChoice[0], 0, 0));
            // FreeOnly needs both costs to be 0, so 0 and 1 fails. NoTribeOnly leaves no tribe
            // choice to offer.
            Assert.False(free.Allows(new TribeChoice[0], 0, 1));
            Assert.Empty(free.AllowedTribeChoices);
            Assert.True(new CardFilter(new[] { ChallengeKey.InsectOnly }).AllowsCostChoice(4));
        }

        [Fact]
        public void Fill_KeepsOrderAndNeverRepeatsAName()
        {
            // Passing candidates keep their places, so "a1" and "a2" stay. "b" takes the first
            // unused extra, "a3", because "a1" is already used. "c" finds only the repeated "a3",
            // so it gets the filler.
            var filled = OfferRules.Fill(new[] { "a1", "b", "a2", "c" }, new[] { "a1", "a3", "a3" },
                s => s.StartsWith("a"), s => s, () => "filler", 4);
            Assert.Equal(new[] { "a1", "a3", "a2", "filler" }, filled);
            // When no candidate passes, PickOrFiller returns the filler.
            Assert.Equal("none", OfferRules.PickOrFiller(new[] { "b" }, s => s.StartsWith("a"), () => "none", 1));
        }
    }
}
