using System.Linq;
using System.Reflection;
using DiskCardGame;
using Xunit;

namespace ObdaLix.Tests
{
    public class BattleTests
    {
        [Fact]
        public void NoFirstTurnKill_StopsRoundOneDamageOneShort()
        {
            Game.Run(ChallengeKey.NoFirstTurnKill);
            LifeManager life = Singleton<LifeManager>.Instance;
            TurnManager turns = Singleton<TurnManager>.Instance;
            life.Initialize();
            // Seven damage in the first round is expected to stop at -4, one short of a five-point
            // lead, not at -7.
            Game.Play(life.ShowDamageSequence(7, 7, true));
            Assert.Equal(-4, life.Balance);
            turns.IsPlayerTurn = true;
            turns.CombatPhaseManager.DamageDealtThisPhase = 9;
            ChallengeActivationUI.Shown.Clear();
            // From -4, nine combat damage would reach +5. The cap lets 8 through, stopping at +4,
            // and lowers DamageDealtThisPhase to match. The challenge icon flashes once.
            Game.Play(turns.CombatPhaseManager.VisualizeDamageMovingToScales());
            Assert.Equal(4, life.Balance);
            Assert.Equal(8, turns.CombatPhaseManager.DamageDealtThisPhase);
            Assert.Equal(new[] { Challenges.Id(ChallengeKey.NoFirstTurnKill) }, ChallengeActivationUI.Shown);

            // No cap applies from turn two on: 4 plus 3 gives 7.
            turns.TurnNumber = 2;
            Game.Play(life.ShowDamageSequence(3, 3, false));
            Assert.Equal(7, life.Balance);
        }

        [Fact]
        public void NoPhaseTurnKill_CapsOnlyTheRoundAfterAScaleReset()
        {
            Game.Run(ChallengeKey.NoPhaseTurnKill);
            LifeManager life = Singleton<LifeManager>.Instance;
            TurnManager turns = Singleton<TurnManager>.Instance;
            life.Initialize();
            Game.Play(life.ShowDamageSequence(6, 6, true));
            // This challenge does not cap turn one, so all six damage lands.
            Assert.Equal(-6, life.Balance);

            turns.TurnNumber = 3;
            Game.Play(new Opponent().PostResetScalesSequence());
            turns.TurnNumber = 4;
            // The round after the reset is capped, so six damage stops at -4.
            Game.Play(life.ShowDamageSequence(6, 6, true));
            Assert.Equal(-4, life.Balance);
            Assert.Contains(Challenges.Id(ChallengeKey.NoPhaseTurnKill), ChallengeActivationUI.Shown);

            // After Initialize, with no new reset, the full six is expected to land again.
            life.Initialize();
            Game.Play(life.ShowDamageSequence(6, 6, true));
            Assert.Equal(-6, life.Balance);
        }

        [Fact]
        public void CapDamage_LeavesRoomOneShortAndNeverNegative()
        {
            Assert.Equal(2, KillCapRules.CapDamage(2, 6, false));
            Assert.Equal(3, KillCapRules.CapDamage(0, 3, false));
            // A result that would be negative is expected to come back as 0.
            Assert.Equal(0, KillCapRules.CapDamage(-5, 2, true));
            Assert.Equal(1, KillCapRules.CombatDamage(3, 4, true));
        }

        [Fact]
        public void AnnoyingTrades_MakesOffersAnnoyingWhenAPeltIs()
        {
            Game.Run(ChallengeKey.AnnoyingTrades);
            CardInfo pelt = Game.Card(StarterDecks.WolfPelt);
            pelt.mods.Add(new CardModificationInfo(Ability.Annoying));
            RunState.DeckList.Add(pelt);
            // The pelt carries Annoying, but without AnnoyingStarters active no offer gets it, so
            // both conditions are needed.
            Assert.DoesNotContain(new TradePeltsSequencer().GetTradeCardInfos(1), c => c.HasAbility(Ability.Annoying));

            AscensionSaveData.Data.activeChallenges.Add(AscensionChallenge.AnnoyingStarters);
            Assert.All(new TradePeltsSequencer().GetTradeCardInfos(1), c => Assert.True(c.HasAbility(Ability.Annoying)));
            Assert.Contains(Challenges.Id(ChallengeKey.AnnoyingTrades), ChallengeActivationUI.Shown);

            // Once the pelt's mods are cleared, the offers lose Annoying again, so the result
            // follows the pelt's current mods.
            pelt.mods.Clear();
            Assert.DoesNotContain(new TradePeltsSequencer().GetTradeCardInfos(1), c => c.HasAbility(Ability.Annoying));
        }

        [Fact]
        public void TryPickKinshipTribe_PicksAnUnownedUnshownDeckTribe()
        {
            // The third and fourth lists rule out "a" and "c", which leaves "b", a deck tribe. In
            // the second call no candidate is in the deck, so nothing is picked.
            Assert.True(TotemRules.TryPickKinshipTribe(new[] { "a", "b", "b", "c" }, new[] { "a", "b", "c" }, new[] { "a" }, new[] { "c" }, 3, out string tribe));
            Assert.Equal("b", tribe);
            Assert.False(TotemRules.TryPickKinshipTribe(new[] { "a" }, new[] { "b" }, new string[0], new string[0], 3, out _));
        }

        private class Boss : Opponent
        {
            public override System.Collections.IEnumerator PostResetScalesSequence() { yield break; }
        }

        [Fact]
        public void Declarations_ListEachOverrideUnderItsOwnType()
        {
            // The null entry and LifeManager, which lacks the method, are expected to be skipped;
            // only types that declare the method themselves are listed.
            var found = PatchTargets.Declarations(new[] { typeof(Opponent), typeof(Boss), null, typeof(LifeManager) },
                typeof(Opponent), nameof(Opponent.PostResetScalesSequence)).ToList();
            Assert.Equal(new[] { typeof(Opponent), typeof(Boss) }, found.Select(m => m.DeclaringType));
        }
    }
}
