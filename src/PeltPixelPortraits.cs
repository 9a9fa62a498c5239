using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using UnityEngine;

namespace ObdaLix
{
    /// <summary>
    /// The embedded pelt pixel art, loaded point-filtered and converted to pixel portrait sprites.
    ///
    /// Each pelt card found in the card list and in the starter decks gets its sprite, unless the
    /// card already has a pixel portrait.
    /// </summary>
    internal static class PeltPixelPortraits
    {
        /// <summary>
        /// Keyed by pelt card name and filled once in Register.
        /// </summary>
        private static readonly Dictionary<string, Sprite> Sprites =
            new Dictionary<string, Sprite>();

        /// <summary>
        /// The sprites are built before the two hooks are added, so Apply never runs against an
        /// empty map.
        /// </summary>
        internal static void Register()
        {
            foreach (KeyValuePair<string, string> pelt in PeltDecks.PixelPortraits)
            {
                // Point filtering keeps the pixel edges hard when the art is scaled.
                Texture2D texture = TextureHelper.GetImageAsTexture(
                    pelt.Value, typeof(Plugin).Assembly, FilterMode.Point);

                Sprites[pelt.Key] = TextureHelper.ConvertTexture(
                    texture, TextureHelper.SpriteType.PixelPortrait, FilterMode.Point);
            }

            // Cards in the card list.
            CardManager.ModifyCardList += list =>
            {
                // The CardInfo objects are changed in place and the same list is handed back.
                Apply(list);
                return list;
            };

            // Cards in the starter decks.
            StarterDeckManager.ModifyDeckList += decks =>
            {
                foreach (StarterDeckManager.FullStarterDeck deck in decks)
                {
                    // A deck with no card list is skipped.
                    if (deck.Info.cards != null)
                        Apply(deck.Info.cards);
                }

                return decks;
            };
        }

        /// <summary>
        /// Null entries and cards whose name has no sprite are left unchanged.
        /// </summary>
        private static void Apply(IEnumerable<CardInfo> cards)
        {
            foreach (CardInfo card in cards)
            {
                // a pixel portrait that is already set is left alone
                if (card != null && card.pixelPortrait == null
                    && Sprites.TryGetValue(card.name, out Sprite sprite))
                {
                    card.pixelPortrait = sprite;
                }
            }
        }
    }
}
