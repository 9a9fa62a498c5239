// Stand-in for the card game's battle (namespace DiskCardGame): draw piles and the opening hand,
// the hand, sacrifices, the scales, turns, combat and the opponent's scale reset. Each patched
// method has a plain, real body and is kept from inlining, so Harmony's patches run on it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace DiskCardGame
{
    public abstract class Singleton<T> : MonoBehaviour where T : Singleton<T>
    {
        public static T Instance { get; set; }
    }

    public abstract class AbilityBehaviour : MonoBehaviour
    {
    }

    public class PlayableCard : MonoBehaviour
    {
        public PlayableCard(CardInfo info, List<CardModificationInfo> mods)
        {
            Info = info;
            TemporaryMods = mods ?? new List<CardModificationInfo>();
        }

        public CardInfo Info { get; }
        public List<CardModificationInfo> TemporaryMods { get; }

        public bool HasAbility(Ability ability)
            => Info.HasAbility(ability) || TemporaryMods.Any(m => m.abilities.Contains(ability));
    }

    public class CardSlot : MonoBehaviour
    {
        public PlayableCard Card { get; set; }
    }

    public class BoardManager : Singleton<BoardManager>
    {
        /// <summary>The Blood the sacrificed cards give: one for each card.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetValueOfSacrifices(List<CardSlot> sacrifices) => sacrifices.Count(s => s.Card != null);
    }

    public class PlayerHand : Singleton<PlayerHand>
    {
        public List<PlayableCard> CardsInHand { get; } = new List<PlayableCard>();
    }

    public class CardSpawner : Singleton<CardSpawner>
    {
        public IEnumerator SpawnCardToHand(CardInfo info, List<CardModificationInfo> temporaryMods, Vector2 spawnOffset, float onDrawnTriggerDelay)
        {
            Singleton<PlayerHand>.Instance.CardsInHand.Add(new PlayableCard(info, temporaryMods));
            yield return null;
        }
    }

    /// <summary>The cards of a draw pile, top first.</summary>
    public class CardDrawPile
    {
        public CardDrawPile(IEnumerable<CardInfo> cards)
        {
            Cards = cards.ToList();
        }

        public List<CardInfo> Cards { get; }
        public int CardsInDeck => Cards.Count;

        public bool HasCard(CardInfo card) => Cards.Contains(card);

        public CardInfo Draw(CardInfo card = null)
        {
            card ??= Cards[0];
            Cards.Remove(card);
            return card;
        }
    }

    /// <summary>The 3D pile on the table, which only shows how many cards are left.</summary>
    public class CardPile
    {
        public int NumCards { get; set; }

        public void Draw() => NumCards--;
    }

    public class CardDrawPiles3D : MonoBehaviour
    {
        public CardDrawPiles3D(CardDrawPile deck, CardDrawPile sideDeck)
        {
            Deck = deck;
            SideDeck = sideDeck;
            Pile.NumCards = deck.CardsInDeck;
            SidePile.NumCards = sideDeck.CardsInDeck;
        }

        private Vector2 drawFromPilesSpawnOffset = new Vector2(0f, 1f);

        public CardDrawPile Deck { get; }
        public CardDrawPile SideDeck { get; }
        public CardPile Pile { get; } = new CardPile();
        public CardPile SidePile { get; } = new CardPile();

        /// <summary>One side card, then the fixed cards, then deck cards up to three from the deck.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual IEnumerator DrawOpeningHand(List<CardInfo> fixedHand)
        {
            if (SideDeck.CardsInDeck > 0)
            {
                SidePile.Draw();
                yield return DrawFromSidePile();
            }

            int drawn = 0;
            foreach (CardInfo card in fixedHand ?? new List<CardInfo>())
            {
                if (drawn < 3 && Deck.HasCard(card))
                {
                    Pile.Draw();
                    yield return DrawCardFromDeck(card);
                    drawn++;
                }
            }

            for (; drawn < 3 && Deck.CardsInDeck > 0; drawn++)
            {
                Pile.Draw();
                yield return DrawCardFromDeck();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerator DrawFromSidePile()
        {
            yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(SideDeck.Draw(), null, drawFromPilesSpawnOffset, 0f);
        }

        public IEnumerator DrawCardFromDeck(CardInfo card = null)
        {
            yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(Deck.Draw(card), null, drawFromPilesSpawnOffset, 0f);
        }
    }

    public class Part1CardDrawPiles : CardDrawPiles3D
    {
        public Part1CardDrawPiles(CardDrawPile deck, CardDrawPile sideDeck) : base(deck, sideDeck)
        {
        }
    }

    /// <summary>The scales: a positive balance favours the player; a side 5 behind loses.</summary>
    public class LifeManager : Singleton<LifeManager>
    {
        public int Balance { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize() => Balance = 0;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerator ShowDamageSequence(int damage, int numWeights, bool toPlayer)
        {
            Balance += toPlayer ? -damage : damage;
            yield return null;
        }
    }

    public class TurnManager : Singleton<TurnManager>
    {
        public int TurnNumber { get; set; }
        public bool IsPlayerTurn { get; set; }
        public CombatPhaseManager CombatPhaseManager { get; set; }
    }

    public class CombatPhaseManager : MonoBehaviour
    {
        public int DamageDealtThisPhase { get; set; }

        /// <summary>Moves the damage dealt this phase onto the scales, against the defending side, at its last step.</summary>
        public virtual IEnumerator VisualizeDamageMovingToScales()
        {
            yield return null;
            LifeManager life = Singleton<LifeManager>.Instance;
            life.Balance += Singleton<TurnManager>.Instance.IsPlayerTurn ? DamageDealtThisPhase : -DamageDealtThisPhase;
        }
    }

    public class Opponent : MonoBehaviour
    {
        /// <summary>A boss's next phase starts with the scales reset.</summary>
        public virtual IEnumerator PostResetScalesSequence()
        {
            Singleton<LifeManager>.Instance.Balance = 0;
            yield return null;
        }
    }
}
