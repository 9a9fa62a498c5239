/*
 * Loads each portrait named in StarterDecks.PixelPortraits into a sprite once. It then hooks the
 * Inscryption API's card list and starter deck list, so a matching card without a pixel portrait
 * gets one whenever those hooks run.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using UnityEngine;

namespace ObdaLix
{
    /// <summary>
    /// Pixel portraits of the cards the decks use, given to every such card that has none.
    /// </summary>
    internal static class PixelPortraits
    {
        private static readonly Dictionary<string, Sprite> Sprites = new Dictionary<string, Sprite>();

        internal static void Register()
        {
            foreach (var entry in StarterDecks.PixelPortraits)
            {
                Texture2D texture = TextureHelper.GetImageAsTexture(entry.Value, typeof(Plugin).Assembly);
                Sprites[entry.Key] = TextureHelper.ConvertTexture(texture,
                    TextureHelper.SpriteType.PixelPortrait);
            }

            // Cards are changed in place and the same list is returned, so the hook neither adds
            // nor removes cards.
            CardManager.ModifyCardList += cards =>
            {
                Apply(cards);
                return cards;
            };
            StarterDeckManager.ModifyDeckList += decks =>
            {
                // Decks whose card list is null are skipped.
                foreach (StarterDeckManager.FullStarterDeck deck in decks)
                    if (deck.Info.cards != null)
                        Apply(deck.Info.cards);
                return decks;
            };
        }

        private static void Apply(IEnumerable<CardInfo> cards)
        {
            foreach (CardInfo card in cards)
            {
                // Matching is by card name, and a card that already has a pixel portrait keeps it.
                if (card != null && card.pixelPortrait == null
                    && Sprites.TryGetValue(card.name, out Sprite sprite))
                    card.pixelPortrait = sprite;
            }
        }
    }
}
