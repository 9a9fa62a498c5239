/*
 * Checks the opening hand and sacrifice changes: Unfair Hand's fixed and random draws, Two
 * Squirrels' extra side card, and Worthy Squirrel's Double Blood on the opening squirrel. It also
 * checks what a Double Blood sacrifice is worth, plus the draw count and the one-use grant behind
 * these. Game.Hand reads hands back by card name, in draw order.
 */
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using Xunit;

namespace ObdaLix.Tests
{
    public class HandTests
    {
        /// <summary>
        /// Builds Part1CardDrawPiles, the pile type the hand changes act on, over the named deck
        /// cards and a side pile of sideCards squirrels.
        /// </summary>
        private static CardDrawPiles3D Piles(int sideCards, params string[] deck)
            => new Part1CardDrawPiles(new CardDrawPile(deck.Select(Game.Card)),
                new CardDrawPile(Enumerable.Range(0, sideCards).Select(_ => Game.Card("Squirrel"))));

        [Fact]
        public void UnfairHand_DrawsSideCardFixedCardsInDeckThenRandomDraws()
        {
            Game.Run(ChallengeKey.UnfairHand);
            CardDrawPiles3D piles = Piles(2, "Wolf", "Stoat", "Elk", "Adder");
            // Elk is taken from the deck itself, while Moose is not in the deck at all.
            var fixedHand = new List<CardInfo> { piles.Deck.Cards[2], Game.Card("Moose") };
            Game.Play(piles.DrawOpeningHand(fixedHand));
            // Expected: the side squirrel first, then Elk as the only fixed card found in the
            // deck, then two more draws, since RandomDrawsNeeded(1, 10) is 2. Moose is dropped.
            Assert.Equal(new[] { "Squirrel", "Elk", "Wolf", "Stoat" }, Game.Hand);
            Assert.Contains(Challenges.Id(ChallengeKey.UnfairHand), ChallengeActivationUI.Shown);
        }

        [Fact]
        public void OtherPiles_KeepTheGamesHand()
        {
            Game.Run(ChallengeKey.UnfairHand, ChallengeKey.TwoSquirrels, ChallengeKey.WorthySquirrel);
            // These are plain CardDrawPiles3D, not Part1CardDrawPiles, so even with three
            // challenges active the hand is a squirrel plus the top three deck cards, and the
            // squirrel gets no temporary mod.
            var piles = new CardDrawPiles3D(new CardDrawPile(new[] { "Wolf", "Stoat", "Elk", "Adder" }.Select(Game.Card)),
                new CardDrawPile(new[] { Game.Card("Squirrel"), Game.Card("Squirrel") }));
            Game.Play(piles.DrawOpeningHand(null));
            Assert.Equal(new[] { "Squirrel", "Wolf", "Stoat", "Elk" }, Game.Hand);
            Assert.Empty(Singleton<PlayerHand>.Instance.CardsInHand[0].TemporaryMods);
        }

        [Fact]
        public void TwoSquirrels_DrawsASecondSquirrelUnlessTheSideDeckIsEmpty()
        {
            Game.Run(ChallengeKey.TwoSquirrels);
            Game.Play(Piles(3, "Wolf", "Stoat", "Elk", "Adder").DrawOpeningHand(null));
            // With three side squirrels, a second squirrel follows the three deck cards.
            Assert.Equal(new[] { "Squirrel", "Wolf", "Stoat", "Elk", "Squirrel" }, Game.Hand);

            Game.Run(ChallengeKey.TwoSquirrels);
            // With one side card and one deck card, the only squirrel is drawn first, so no second
            // one can follow.
            Game.Play(Piles(1, "Wolf").DrawOpeningHand(null));
            Assert.Equal(new[] { "Squirrel", "Wolf" }, Game.Hand);
        }

        [Fact]
        public void WorthySquirrel_OnlyTheOpeningSquirrelHasDoubleBlood()
        {
            Game.Run(ChallengeKey.WorthySquirrel, ChallengeKey.TwoSquirrels);
            CardDrawPiles3D piles = Piles(3, "Wolf", "Stoat", "Elk");
            Game.Play(piles.DrawOpeningHand(null));
            Game.Play(piles.DrawFromSidePile());
            var squirrels = Singleton<PlayerHand>.Instance.CardsInHand.Where(c => c.Info.name == "Squirrel").ToList();
            // Only the first squirrel has Double Blood; the extra from Two Squirrels and the later
            // side draw do not.
            Assert.Equal(new[] { true, false, false }, squirrels.Select(c => c.HasAbility(DoubleBlood.ability)));
            Assert.Contains(Challenges.Id(ChallengeKey.WorthySquirrel), ChallengeActivationUI.Shown);
        }

        [Fact]
        public void DoubleBloodSacrifice_CountsTwoUnlessAnotherSigilSetsTheWorth()
        {
            Game.Run();
            CardSlot Slot(params Ability[] abilities)
            {
                CardInfo info = Game.Card("Squirrel");
                info.abilities.AddRange(abilities);
                return new CardSlot { Card = new PlayableCard(info, null) };
            }

            var board = new BoardManager();
            // A Double Blood squirrel counts 2 and a plain one counts 1, giving 3.
            Assert.Equal(3, board.GetValueOfSacrifices(new List<CardSlot> { Slot(DoubleBlood.ability), Slot() }));
            // With DoubleSacrifice also on the card, the expected worth is 1, not 2.
            Assert.Equal(1, board.GetValueOfSacrifices(new List<CardSlot> { Slot(DoubleBlood.ability, Ability.DoubleSacrifice) }));
        }

        [Fact]
        public void RandomDrawsNeeded_StaysWithinTheHandAndTheDeck()
        {
            // One fixed card and a deck of 10 need 2 more draws to reach three. A one-card deck
            // allows only that 1. Four fixed cards need none.
            Assert.Equal(2, HandRules.RandomDrawsNeeded(1, 10));
            Assert.Equal(1, HandRules.RandomDrawsNeeded(0, 1));
            Assert.Equal(0, HandRules.RandomDrawsNeeded(4, 10));
        }

        [Fact]
        public void Grant_IsUsedUpOnceAndNothingWhenDisarmed()
        {
            // A new grant is not armed. Arm allows exactly one successful TryConsume, and Disarm
            // cancels it before use.
            var grant = new DoubleBloodGrant();
            Assert.False(grant.TryConsume());
            grant.Arm();
            Assert.True(grant.TryConsume());
            Assert.False(grant.TryConsume());
            grant.Arm();
            grant.Disarm();
            Assert.False(grant.TryConsume());
        }
    }
}
