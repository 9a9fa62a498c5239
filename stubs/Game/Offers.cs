// Stand-in for the card game's card offers (namespace DiskCardGame): card, rare, cost, tribe and
// death card choices, deck trials, the trader and the boulder reward, each drawing its cards from
// the card loader by seed.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DiskCardGame
{
    public enum ResourceType
    {
        Blood,
        Bones,
    }

    public enum CardChoicesType
    {
        Random,
        Cost,
        Tribe,
        Deathcard,
    }

    public class CardChoicesNodeData
    {
        public CardChoicesType choicesType;
    }

    public class CardChoice
    {
        public CardInfo CardInfo { get; set; }
        public ResourceType resourceType;
        public int resourceAmount;
        public Tribe tribe;
    }

    public class Part1CardChoiceGenerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CardChoice> GenerateChoices(CardChoicesNodeData data, int randomSeed)
        {
            switch (data.choicesType)
            {
                case CardChoicesType.Cost:
                    // Always returns the same three cost choices, where the game picks them from
                    // the seed.
                    return new List<CardChoice>
                    {
                        new CardChoice { resourceType = ResourceType.Blood, resourceAmount = 1 },
                        new CardChoice { resourceType = ResourceType.Blood, resourceAmount = 2 },
                        new CardChoice { resourceType = ResourceType.Bones },
                    };
                case CardChoicesType.Tribe:
                    // Always returns Canine, Bird and Insect, where the game picks the offered
                    // tribes from the seed.
                    return new[] { Tribe.Canine, Tribe.Bird, Tribe.Insect }.Select(t => new CardChoice { tribe = t }).ToList();
                case CardChoicesType.Deathcard:
                    return Enumerable.Range(1, 3).Select(cost => RollRandomDeathCardOfCost(randomSeed, cost))
                        .Where(c => c != null).Select(c => new CardChoice { CardInfo = c }).ToList();
                default:
                    return CardLoader.GetDistinctCardsFromPool(randomSeed, 3,
                            CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature))
                        .Select(c => new CardChoice { CardInfo = c }).ToList();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CardInfo RollRandomDeathCardOfCost(int randomSeed, int cost)
        {
            var pool = CardLoader.AllData.Where(c => c.BloodCost == cost).ToList();
            return pool.Count == 0 ? null : (CardInfo)pool[new System.Random(randomSeed).Next(pool.Count)].Clone();
        }
    }

    public class Part1RareChoiceGenerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CardChoice> GenerateChoices(CardChoicesNodeData data, int randomSeed)
            => CardLoader.GetDistinctCardsFromPool(randomSeed, 3, CardLoader.GetUnlockedCards(CardMetaCategory.Rare, CardTemple.Nature))
                .Select(c => new CardChoice { CardInfo = c }).ToList();
    }

    public class DeckTrialSequencer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CardInfo> GenerateRewardChoices(int randomSeed)
            => CardLoader.GetDistinctCardsFromPool(randomSeed, 3, CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature));
    }

    public class TradePeltsSequencer
    {
        /// <summary>The cards the trader offers for pelts.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CardInfo> GetTradeCardInfos(int randomSeed)
            => CardLoader.GetDistinctCardsFromPool(randomSeed, 4, CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature));
    }

    public class BoulderChoiceSequencer
    {
        public int randomSeed;
        public List<CardInfo> Rewards { get; private set; }

        public IEnumerator RewardSequence()
        {
            Rewards = CardLoader.GetDistinctCardsFromPool(randomSeed, 3, CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature));
            yield return null;
        }
    }
}
