/*
 * Builds a fixed lookup from English display text to its translations. The string constants hold
 * the English titles and descriptions of optional rules, plus one sigil name and description. Each
 * constant is used twice: as text in its own right, and as a key in All. Each key maps to an inner
 * dictionary from a language code to translated text, and the helper L builds every one of those
 * inner dictionaries. Nothing changes after type initialization, so any caller can read the table
 * at any time.
 */
using System.Collections.Generic;

namespace ObdaLix;

/// <summary>
/// The class holds only constants and one read-only table, so it has no setup order to follow. C#
/// compiles const values into every place that uses them, so an assembly that reads these constants
/// keeps the old text until it is rebuilt after a change here.
/// </summary>
public static class Translations
{
	/// <summary>
	/// Each English constant is also its own key in All, and the keys are compared by ordinal,
	/// case-sensitive string equality. A lookup must pass exactly this text: "Unfair hand" with a
	/// lower-case h finds nothing. Editing the wording here changes the key too. Entries in All use
	/// the constant rather than a copy of the text, so they follow the change automatically.
	/// </summary>
	public const string UnfairHandTitle = "Unfair Hand";

	/// <summary>
	/// Title and description constants come in pairs, and each one has its own entry in All.
	/// Callers look up the title and the description separately, and never a combined string.
	/// </summary>
	public const string UnfairHandDescription =
		"Your opening hand is no longer guaranteed to be playable.";

	/// <summary>
	/// The English title and its translations in All are short display names. The descriptions
	/// carry the rule's detail.
	/// </summary>
	public const string WorthySquirrelTitle = "Worthy Squirrel";

	/// <summary>
	/// The sigil name in this description matches DoubleBloodName in every language. For example,
	/// the French translation says "Double sang" and the Japanese one says "二倍の血", which are the
	/// same strings that DoubleBloodName maps to. If a sigil translation changes, the matching text
	/// in this description's translation must change with it.
	/// </summary>
	public const string WorthySquirrelDescription =
		"Your opening squirrel has the Double Blood sigil.";

	/// <summary>
	/// This pair is a sigil name rather than a rule title, so its name ends in Name instead of
	/// Title. It still sits in All under its English text, like every other entry.
	/// </summary>
	public const string DoubleBloodName = "Double Blood";

	/// <summary>
	/// The token "[creature]" appears unchanged in the English text and in every translation.
	/// Nothing in this class replaces it, so the literal token must survive any edit in every
	/// language. Word order around it differs by language. The Japanese text puts it first with a
	/// particle attached ("[creature]を"), while the Spanish text places it mid-sentence.
	/// </summary>
	public const string DoubleBloodDescription =
		"[creature] is counted as 2 Blood rather than 1 Blood when sacrificed.";

	/// <summary>
	/// The title refers to trades, and the description refers to another rule by its English name,
	/// "Annoying Starters".
	/// </summary>
	public const string AnnoyingTradesTitle = "Annoying Trades";

	/// <summary>
	/// Each translation puts that other rule's name in quotation marks, or in 「」 brackets in
	/// Japanese, using that language's own wording for it. A change to the referenced name's
	/// wording would need to be carried into each quoted form.
	/// </summary>
	public const string AnnoyingTradesDescription =
		"Annoying Starters also hits pelts and what they trade for.";

	/// <summary>
	/// This title and the phase-based one below it differ only in scope: the first turn of a battle
	/// here, and the first turn of each boss phase in the next pair. The translations keep that
	/// distinction by adding a word for "phase".
	/// </summary>
	public const string NoFirstTurnKillTitle = "No First Turn Kill";

	public const string NoFirstTurnKillDescription =
		"No battle can be won or lost on anyone's first turn.";

	/// <summary>
	/// Its translations reuse the wording of the battle-wide rule above, adding the word for
	/// "phase", for example "Niente vittoria al primo turno di fase" in Italian.
	/// </summary>
	public const string NoPhaseTurnKillTitle = "No Phase Turn Kill";

	public const string NoPhaseTurnKillDescription =
		"No boss phase can be won or lost on its first turn.";

	/// <summary>
	/// The tribe rules from here through NoTribeOnly share one sentence pattern in each language,
	/// changing only the tribe word. The French descriptions all read "On ne vous propose que des
	/// cartes …". Keeping the pattern means a reader sees consistent phrasing across the group.
	/// </summary>
	public const string CanineOnlyTitle = "Canine Only";

	/// <summary>
	/// The tribe word is capitalized in English and in most European translations, for example
	/// "Canidé" in French and "Canino" in Spanish. That capitalization marks it as a tribe name
	/// rather than a common noun.
	/// </summary>
	public const string CanineOnlyDescription =
		"Only Canine cards are offered to you.";

	public const string AvianOnlyTitle = "Avian Only";

	public const string AvianOnlyDescription =
		"Only Avian cards are offered to you.";

	public const string InsectOnlyTitle = "Insect Only";

	public const string InsectOnlyDescription =
		"Only Insect cards are offered to you.";

	public const string ReptileOnlyTitle = "Reptile Only";

	public const string ReptileOnlyDescription =
		"Only Reptile cards are offered to you.";

	public const string HoovedOnlyTitle = "Hooved Only";

	public const string HoovedOnlyDescription =
		"Only Hooved cards are offered to you.";

	/// <summary>
	/// This entry is the tribe-less counterpart of the group above. Its description swaps the tribe
	/// word for a phrase meaning "without a tribe" in each language.
	/// </summary>
	public const string NoTribeOnlyTitle = "No Tribe Only";

	public const string NoTribeOnlyDescription =
		"Only cards without a tribe are offered to you.";

	/// <summary>
	/// The four blood-cost rules differ only by the numeral, which appears in the constant's name,
	/// the English text and every translation. For example, Blood3OnlyTitle maps "de" to "Nur 3
	/// Blut". The numeral must agree in all three places, or the wrong cost would be shown for a
	/// language.
	/// </summary>
	public const string Blood1OnlyTitle = "1 Blood Only";

	public const string Blood1OnlyDescription =
		"Only cards costing 1 Blood are offered to you.";

	public const string Blood2OnlyTitle = "2 Blood Only";

	public const string Blood2OnlyDescription =
		"Only cards costing 2 Blood are offered to you.";

	public const string Blood3OnlyTitle = "3 Blood Only";

	public const string Blood3OnlyDescription =
		"Only cards costing 3 Blood are offered to you.";

	public const string Blood4OnlyTitle = "4 Blood Only";

	public const string Blood4OnlyDescription =
		"Only cards costing 4 Blood are offered to you.";

	/// <summary>
	/// Bones and free cost rules follow the same description pattern as the blood-cost ones, with
	/// the cost phrase swapped.
	/// </summary>
	public const string BonesOnlyTitle = "Bones Only";

	public const string BonesOnlyDescription =
		"Only cards costing Bones are offered to you.";

	public const string FreeOnlyTitle = "Free Only";

	public const string FreeOnlyDescription =
		"Only free cards are offered to you.";

	/// <summary>
	/// The squirrel rules describe two different effects: limiting the squirrels left to draw, and
	/// adding a squirrel to the opening hand. Each has its own key pair, and this class places no
	/// constraint on combining them.
	/// </summary>
	public const string OneSquirrelTitle = "One Squirrel";

	public const string OneSquirrelDescription =
		"After your opening hand, only one Squirrel is left to draw.";

	public const string TwoSquirrelsTitle = "Two Squirrels";

	public const string TwoSquirrelsDescription =
		"Your opening hand has a second Squirrel.";

	/// <summary>
	/// The description names a specific card, and each translation gives that card's localized
	/// name, such as "Großer Krake" in German.
	/// </summary>
	public const string ForbiddenCardsTitle = "Forbidden Cards";

	public const string ForbiddenCardsDescription =
		"The Great Kraken and boss cards join the offers.";

	/// <summary>
	/// The "No …" rules that follow mostly share the description shape "X does nothing" in every
	/// language. NoConsumables departs from it, saying that item packs give nothing.
	/// </summary>
	public const string NoBoneAltarTitle = "No Bone Altar";

	public const string NoBoneAltarDescription =
		"The bone altar does nothing.";

	public const string NoMysteriousStonesTitle = "No Mysterious Stones";

	public const string NoMysteriousStonesDescription =
		"The mysterious stones do nothing.";

	public const string NoMycologistsTitle = "No Mycologists";

	public const string NoMycologistsDescription =
		"The Mycologists do nothing.";

	public const string NoDeckTrialTitle = "No Deck Trial";

	public const string NoDeckTrialDescription =
		"Deck trials do nothing.";

	/// <summary>
	/// In English the description says "Item packs", but the translations name bags or backpacks,
	/// for example "sacs d'objets" in French and "mochilas de objetos" in Spanish.
	/// </summary>
	public const string NoConsumablesTitle = "No Consumables";

	public const string NoConsumablesDescription =
		"Item packs give you nothing.";

	public const string NoCampfireTitle = "No Campfire";

	public const string NoCampfireDescription =
		"Campfires do nothing.";

	/// <summary>
	/// The title names an action (buying pelts), while the description names the character who
	/// offers it. Every translation likewise names that character, for example "Le Trappeur" in
	/// French.
	/// </summary>
	public const string NoBuyPeltsTitle = "No Buy Pelts";

	public const string NoBuyPeltsDescription =
		"The Trapper does nothing.";

	/// <summary>
	/// Same shape as the previous pair: the title names trading pelts, and each description names
	/// the trading character, such as "Der Händler" in German.
	/// </summary>
	public const string NoTradePeltsTitle = "No Trade Pelts";

	public const string NoTradePeltsDescription =
		"The Trader does nothing.";

	/// <summary>
	/// This is the last constant declared. Its pair is also the last entry in All, so the table's
	/// order follows the constant order throughout.
	/// </summary>
	public const string TotemKinshipTitle = "Totem Kinship";

	public const string TotemKinshipDescription =
		"The last totem head offered is a tribe from your deck.";

	/// <summary>
	/// Each entry is an indexer assignment inside the initializer, so a repeated key silently
	/// replaces the earlier value instead of throwing during type initialization. Two constants
	/// with the same English text would therefore leave only the later translations. For example,
	/// All[CanineOnlyTitle]["de"] yields "Nur Hunde". A key that is absent makes the indexer throw
	/// KeyNotFoundException, while TryGetValue returns false. The field is exposed through the
	/// read-only interface, so code using that type cannot add or remove entries. The constants are
	/// compile-time values and L is a method, so building this table needs no other field to be
	/// initialized first.
	/// </summary>
	public static readonly IReadOnlyDictionary<string, IReadOnlyDictionary<string, string>> All =
		new Dictionary<string, IReadOnlyDictionary<string, string>>
		{
			[UnfairHandTitle] = L("Main injuste", "Mano ingiusta", "Unfaire Hand", "Mano injusta", "Mão Injusta", "Adaletsiz El", "Нечестная рука", "不公平な手札", "불공평한 패", "不公平手牌", "不公平手牌"),
			[UnfairHandDescription] = L("Votre main de départ n'est plus forcément jouable.", "Non è più garantito che la tua mano iniziale sia giocabile.", "Deine Starthand ist nicht mehr garantiert spielbar.", "Ya no se garantiza que tu mano inicial sea jugable.", "Sua mão inicial não tem mais garantia de ser jogável.", "Başlangıç elinin oynanabilir olması artık garanti değil.", "Ваша стартовая рука больше не обязательно будет играбельной.", "最初の手札が使えるものになる保証はもうない。", "시작 패를 낼 수 있다는 보장이 더 이상 없다.", "起始手牌不再保证可以打出。", "起始手牌不再保證可以打出。"),
			[WorthySquirrelTitle] = L("Écureuil digne", "Degno scoiattolo", "Würdiges Eichhörnchen", "Ardilla digna", "Esquilo Digno", "Kutsal Sincap", "Достойная белка", "価値あるリス", "값진 다람쥐", "优质松鼠", "夠格松鼠"),
			[WorthySquirrelDescription] = L("Votre écureuil de départ a l'emblème Double sang.", "Il tuo scoiattolo iniziale ha il sigillo Doppio sangue.", "Dein Start-Eichhörnchen hat das Siegel „Doppelblut“.", "Tu Ardilla inicial tiene el sello Sangre doble.", "Seu Esquilo inicial recebe o selo Sangue Duplo.", "Başlangıç sincabın Çift Kan mührüne sahip olur.", "Ваша стартовая белка получит символ «Двойная кровь».", "最初のリスに「二倍の血」の印がつく。", "시작 다람쥐에게 두 배의 피 도장이 주어진다.", "你的起始松鼠带有双倍血量印记。", "你的起始松鼠會有雙倍鮮血印記。"),
			[DoubleBloodName] = L("Double sang", "Doppio sangue", "Doppelblut", "Sangre doble", "Sangue Duplo", "Çift Kan", "Двойная кровь", "二倍の血", "두 배의 피", "双倍血量", "雙倍鮮血"),
			[DoubleBloodDescription] = L("Sacrifier [creature] accorde 2 gouttes de sang au lieu de 1.", "Quando viene sacrificata, [creature] vale 2 di sangue invece di 1.", "[creature] bringt beim Opfern 2 statt 1 Blut ein.", "Cuando se sacrifica, [creature] se cuenta como 2 de sangre en lugar de 1 de sangre.", "[creature] concede 2 de sangue (ao invés de 1) ao ser sacrificada.", "[creature], kurban edildiğinde 1 yerine 2 Kan verir.", "Когда [creature] приносится в жертву, вы получаете 2 капли крови вместо одной.", "[creature]を捧げると、血が1個ではなく2個手に入る。", "[creature]은(는) 희생될 시 1이 아닌 2의 피를 제공한다.", "[creature]在献祭时可算作2点血量，而非1点。", "[creature] 被犧牲時視為 2 點鮮血，而非 1 點。"),
			[AnnoyingTradesTitle] = L("Échanges Fureur", "Scambi irritanti", "Nervige Tauschgeschäfte", "Trueques molestos", "Trocas Irritantes", "Sinir Bozucu Takaslar", "Надоедливый обмен", "「嫌がらせ」の取引", "구타유발자 거래", "惹人生厌的交易", "煩躁交易"),
			[AnnoyingTradesDescription] = L("« Fureur du défi » touche aussi les fourrures et leurs échanges.", "«Carte iniziali irritanti» vale anche per pelli e scambi.", "„Nervige Startkarten“ gilt auch für Felle und ihre Tausche.", "«Molestias iniciales» afecta también a pieles y trueques.", "\"Irritação inicial\" também afeta peles e suas trocas.", "\"Sinir Bozucu Başlangıç Destesi\" postları ve takasları da etkiler.", "«Надоеды в начале» действуют и на шкуры, и на обмен.", "「嫌がらせ」スターターが皮と取引にも適用される。", "구타유발자 시작이 가죽과 거래에도 적용된다.", "惹人生厌的开局也作用于皮草和交易。", "煩躁起手也會影響皮草和交易。"),
			[NoFirstTurnKillTitle] = L("Pas de victoire au premier tour", "Niente vittoria al primo turno", "Kein Sieg im ersten Zug", "Sin victoria en el primer turno", "Sem vitória no primeiro turno", "İlk Turda Zafer Yok", "Без победы в первый ход", "初手決着禁止", "첫 턴 결판 금지", "禁止首回合决胜", "禁止首回合決勝"),
			[NoFirstTurnKillDescription] = L("Aucun combat ne se gagne ni ne se perd au premier tour.", "Nessuna battaglia si vince o si perde al primo turno.", "Kein Kampf wird im ersten Zug gewonnen oder verloren.", "Ningún combate se gana ni se pierde en el primer turno.", "Nenhuma batalha é vencida ou perdida no primeiro turno.", "Hiçbir savaş ilk turda kazanılamaz ya da kaybedilemez.", "Бой нельзя выиграть или проиграть в первый ход.", "最初のターンではバトルの勝敗はつかない。", "첫 턴에는 전투의 승패가 나지 않는다.", "第一回合无法决出战斗胜负。", "第一回合無法決出戰鬥勝負。"),
			[NoPhaseTurnKillTitle] = L("Pas de victoire au premier tour de phase", "Niente vittoria al primo turno di fase", "Kein Sieg im ersten Phasenzug", "Sin victoria en el primer turno de fase", "Sem vitória no primeiro turno da fase", "Aşamanın İlk Turunda Zafer Yok", "Без победы в первый ход фазы", "フェーズ初手決着禁止", "페이즈 첫 턴 결판 금지", "禁止阶段首回合决胜", "禁止階段首回合決勝"),
			[NoPhaseTurnKillDescription] = L("Aucune phase de boss ne se gagne ni ne se perd à son premier tour.", "Nessuna fase del boss si vince o si perde al primo turno.", "Keine Bossphase wird im ersten Zug gewonnen oder verloren.", "Ninguna fase de jefe se gana ni se pierde en su primer turno.", "Nenhuma fase de chefe é vencida ou perdida no primeiro turno.", "Hiçbir patron aşaması ilk turunda kazanılamaz ya da kaybedilemez.", "Фазу босса нельзя выиграть или проиграть в первый ход.", "ボスのフェーズの最初のターンでは勝敗はつかない。", "보스 페이즈 첫 턴에는 승패가 나지 않는다.", "首领阶段的第一回合无法决出胜负。", "首領階段的第一回合無法決出勝負。"),
			[CanineOnlyTitle] = L("Canidés uniquement", "Solo canidi", "Nur Hunde", "Solo caninos", "Só Caninos", "Yalnızca Köpekgiller", "Только псовые", "イヌ科のみ", "갯과만", "仅限犬科", "僅限犬科"),
			[CanineOnlyDescription] = L("On ne vous propose que des cartes Canidé.", "Ti vengono offerte solo carte Canide.", "Dir werden nur Hunde-Karten angeboten.", "Solo se te ofrecen cartas Canino.", "Só lhe oferecem cartas Canino.", "Sana yalnızca Köpekgil kartları sunulur.", "Вам предлагают только карты псовых.", "提示されるのはイヌ科のカードだけ。", "갯과 카드만 제시된다.", "只会向你提供犬科卡牌。", "只會向你提供犬科卡牌。"),
			[AvianOnlyTitle] = L("Oiseaux uniquement", "Solo uccelli", "Nur Vögel", "Solo aves", "Só Aves", "Yalnızca Kuşlar", "Только птицы", "鳥類のみ", "조류만", "仅限鸟类", "僅限鳥類"),
			[AvianOnlyDescription] = L("On ne vous propose que des cartes Oiseau.", "Ti vengono offerte solo carte Uccello.", "Dir werden nur Vogel-Karten angeboten.", "Solo se te ofrecen cartas Ave.", "Só lhe oferecem cartas Ave.", "Sana yalnızca Kuş kartları sunulur.", "Вам предлагают только карты птиц.", "提示されるのは鳥類のカードだけ。", "조류 카드만 제시된다.", "只会向你提供鸟类卡牌。", "只會向你提供鳥類卡牌。"),
			[InsectOnlyTitle] = L("Insectes uniquement", "Solo insetti", "Nur Insekten", "Solo insectos", "Só Insetos", "Yalnızca Böcekler", "Только насекомые", "昆虫のみ", "곤충만", "仅限昆虫", "僅限昆蟲"),
			[InsectOnlyDescription] = L("On ne vous propose que des cartes Insecte.", "Ti vengono offerte solo carte Insetto.", "Dir werden nur Insekten-Karten angeboten.", "Solo se te ofrecen cartas Insecto.", "Só lhe oferecem cartas Inseto.", "Sana yalnızca Böcek kartları sunulur.", "Вам предлагают только карты насекомых.", "提示されるのは昆虫のカードだけ。", "곤충 카드만 제시된다.", "只会向你提供昆虫卡牌。", "只會向你提供昆蟲卡牌。"),
			[ReptileOnlyTitle] = L("Reptiles uniquement", "Solo rettili", "Nur Reptilien", "Solo reptiles", "Só Répteis", "Yalnızca Sürüngenler", "Только рептилии", "爬虫類のみ", "파충류만", "仅限爬行类", "僅限爬行類"),
			[ReptileOnlyDescription] = L("On ne vous propose que des cartes Reptile.", "Ti vengono offerte solo carte Rettile.", "Dir werden nur Reptilien-Karten angeboten.", "Solo se te ofrecen cartas Reptil.", "Só lhe oferecem cartas Réptil.", "Sana yalnızca Sürüngen kartları sunulur.", "Вам предлагают только карты рептилий.", "提示されるのは爬虫類のカードだけ。", "파충류 카드만 제시된다.", "只会向你提供爬行类卡牌。", "只會向你提供爬行類卡牌。"),
			[HoovedOnlyTitle] = L("Ongulés uniquement", "Solo ungulati", "Nur Huftiere", "Solo ungulados", "Só Cascos", "Yalnızca Toynaklılar", "Только копытные", "有蹄類のみ", "발굽 동물만", "仅限有蹄类", "僅限有蹄類"),
			[HoovedOnlyDescription] = L("On ne vous propose que des cartes Ongulé.", "Ti vengono offerte solo carte Ungulato.", "Dir werden nur Huftier-Karten angeboten.", "Solo se te ofrecen cartas Ungulado.", "Só lhe oferecem cartas com Cascos.", "Sana yalnızca Toynaklı kartları sunulur.", "Вам предлагают только карты копытных.", "提示されるのは有蹄類のカードだけ。", "발굽 동물 카드만 제시된다.", "只会向你提供有蹄类卡牌。", "只會向你提供有蹄類卡牌。"),
			[NoTribeOnlyTitle] = L("Sans tribu uniquement", "Solo senza tribù", "Nur ohne Stamm", "Solo sin tribu", "Só Sem Tribo", "Yalnızca Kabilesizler", "Только без племени", "種族なしのみ", "부족 없음만", "仅限无族群", "僅限無族群"),
			[NoTribeOnlyDescription] = L("On ne vous propose que des cartes sans tribu.", "Ti vengono offerte solo carte senza tribù.", "Dir werden nur Karten ohne Stamm angeboten.", "Solo se te ofrecen cartas sin tribu.", "Só lhe oferecem cartas sem tribo.", "Sana yalnızca kabilesi olmayan kartlar sunulur.", "Вам предлагают только карты без племени.", "提示されるのは種族のないカードだけ。", "부족이 없는 카드만 제시된다.", "只会向你提供没有族群的卡牌。", "只會向你提供沒有族群的卡牌。"),
			[Blood1OnlyTitle] = L("1 sang uniquement", "Solo 1 sangue", "Nur 1 Blut", "Solo 1 de sangre", "Só 1 de Sangue", "Yalnızca 1 Kan", "Только 1 крови", "血1のみ", "피 1만", "仅限1血", "僅限1血"),
			[Blood1OnlyDescription] = L("On ne vous propose que des cartes coûtant 1 sang.", "Ti vengono offerte solo carte che costano 1 sangue.", "Dir werden nur Karten angeboten, die 1 Blut kosten.", "Solo se te ofrecen cartas que cuestan 1 de sangre.", "Só lhe oferecem cartas que custam 1 de sangue.", "Sana yalnızca 1 Kan değerindeki kartlar sunulur.", "Вам предлагают только карты стоимостью 1 крови.", "提示されるのはコストが血1のカードだけ。", "피 1 비용의 카드만 제시된다.", "只会向你提供消耗1点鲜血的卡牌。", "只會向你提供消耗1點鮮血的卡牌。"),
			[Blood2OnlyTitle] = L("2 sang uniquement", "Solo 2 sangue", "Nur 2 Blut", "Solo 2 de sangre", "Só 2 de Sangue", "Yalnızca 2 Kan", "Только 2 крови", "血2のみ", "피 2만", "仅限2血", "僅限2血"),
			[Blood2OnlyDescription] = L("On ne vous propose que des cartes coûtant 2 sang.", "Ti vengono offerte solo carte che costano 2 sangue.", "Dir werden nur Karten angeboten, die 2 Blut kosten.", "Solo se te ofrecen cartas que cuestan 2 de sangre.", "Só lhe oferecem cartas que custam 2 de sangue.", "Sana yalnızca 2 Kan değerindeki kartlar sunulur.", "Вам предлагают только карты стоимостью 2 крови.", "提示されるのはコストが血2のカードだけ。", "피 2 비용의 카드만 제시된다.", "只会向你提供消耗2点鲜血的卡牌。", "只會向你提供消耗2點鮮血的卡牌。"),
			[Blood3OnlyTitle] = L("3 sang uniquement", "Solo 3 sangue", "Nur 3 Blut", "Solo 3 de sangre", "Só 3 de Sangue", "Yalnızca 3 Kan", "Только 3 крови", "血3のみ", "피 3만", "仅限3血", "僅限3血"),
			[Blood3OnlyDescription] = L("On ne vous propose que des cartes coûtant 3 sang.", "Ti vengono offerte solo carte che costano 3 sangue.", "Dir werden nur Karten angeboten, die 3 Blut kosten.", "Solo se te ofrecen cartas que cuestan 3 de sangre.", "Só lhe oferecem cartas que custam 3 de sangue.", "Sana yalnızca 3 Kan değerindeki kartlar sunulur.", "Вам предлагают только карты стоимостью 3 крови.", "提示されるのはコストが血3のカードだけ。", "피 3 비용의 카드만 제시된다.", "只会向你提供消耗3点鲜血的卡牌。", "只會向你提供消耗3點鮮血的卡牌。"),
			[Blood4OnlyTitle] = L("4 sang uniquement", "Solo 4 sangue", "Nur 4 Blut", "Solo 4 de sangre", "Só 4 de Sangue", "Yalnızca 4 Kan", "Только 4 крови", "血4のみ", "피 4만", "仅限4血", "僅限4血"),
			[Blood4OnlyDescription] = L("On ne vous propose que des cartes coûtant 4 sang.", "Ti vengono offerte solo carte che costano 4 sangue.", "Dir werden nur Karten angeboten, die 4 Blut kosten.", "Solo se te ofrecen cartas que cuestan 4 de sangre.", "Só lhe oferecem cartas que custam 4 de sangue.", "Sana yalnızca 4 Kan değerindeki kartlar sunulur.", "Вам предлагают только карты стоимостью 4 крови.", "提示されるのはコストが血4のカードだけ。", "피 4 비용의 카드만 제시된다.", "只会向你提供消耗4点鲜血的卡牌。", "只會向你提供消耗4點鮮血的卡牌。"),
			[BonesOnlyTitle] = L("Os uniquement", "Solo ossa", "Nur Knochen", "Solo huesos", "Só Ossos", "Yalnızca Kemik", "Только кости", "骨のみ", "뼈만", "仅限骨头", "僅限骨頭"),
			[BonesOnlyDescription] = L("On ne vous propose que des cartes coûtant des os.", "Ti vengono offerte solo carte che costano ossa.", "Dir werden nur Karten angeboten, die Knochen kosten.", "Solo se te ofrecen cartas que cuestan huesos.", "Só lhe oferecem cartas que custam ossos.", "Sana yalnızca Kemik değerindeki kartlar sunulur.", "Вам предлагают только карты, стоящие костей.", "提示されるのはコストが骨のカードだけ。", "뼈 비용의 카드만 제시된다.", "只会向你提供消耗骨头的卡牌。", "只會向你提供消耗骨頭的卡牌。"),
			[FreeOnlyTitle] = L("Gratuites uniquement", "Solo gratuite", "Nur kostenlos", "Solo gratis", "Só Grátis", "Yalnızca Bedava", "Только бесплатные", "コストなしのみ", "무료만", "仅限免费", "僅限免費"),
			[FreeOnlyDescription] = L("On ne vous propose que des cartes gratuites.", "Ti vengono offerte solo carte gratuite.", "Dir werden nur kostenlose Karten angeboten.", "Solo se te ofrecen cartas gratuitas.", "Só lhe oferecem cartas gratuitas.", "Sana yalnızca bedava kartlar sunulur.", "Вам предлагают только бесплатные карты.", "提示されるのはコストのないカードだけ。", "비용이 없는 카드만 제시된다.", "只会向你提供无消耗的卡牌。", "只會向你提供無消耗的卡牌。"),
			[OneSquirrelTitle] = L("Un seul écureuil", "Un solo scoiattolo", "Ein Eichhörnchen", "Una ardilla", "Um Esquilo", "Tek Sincap", "Одна белка", "リス1匹", "다람쥐 한 마리", "一只松鼠", "一隻松鼠"),
			[OneSquirrelDescription] = L("Après votre main de départ, il ne reste qu'un écureuil à piocher.", "Dopo la mano iniziale resta un solo scoiattolo da pescare.", "Nach der Starthand bleibt nur ein Eichhörnchen zum Ziehen.", "Tras tu mano inicial, solo queda una ardilla por robar.", "Depois da mão inicial, só resta um esquilo para comprar.", "Başlangıç elinden sonra çekilecek tek bir sincap kalır.", "После стартовой руки в колоде остаётся только одна белка.", "最初の手札の後、引けるリスは1匹しか残らない。", "시작 패 이후 뽑을 다람쥐가 한 마리만 남는다.", "起手之后，只剩一只松鼠可以抽。", "起手之後，只剩一隻松鼠可以抽。"),
			[TwoSquirrelsTitle] = L("Deux écureuils", "Due scoiattoli", "Zwei Eichhörnchen", "Dos ardillas", "Dois Esquilos", "İki Sincap", "Две белки", "リス2匹", "다람쥐 두 마리", "两只松鼠", "兩隻松鼠"),
			[TwoSquirrelsDescription] = L("Votre main de départ contient un deuxième écureuil.", "La tua mano iniziale ha un secondo scoiattolo.", "Deine Starthand enthält ein zweites Eichhörnchen.", "Tu mano inicial tiene una segunda ardilla.", "Sua mão inicial tem um segundo esquilo.", "Başlangıç elinde ikinci bir sincap olur.", "В стартовой руке есть вторая белка.", "最初の手札にリスがもう1匹加わる。", "시작 패에 다람쥐가 한 마리 더 있다.", "起手多一只松鼠。", "起手多一隻松鼠。"),
			[ForbiddenCardsTitle] = L("Cartes interdites", "Carte proibite", "Verbotene Karten", "Cartas prohibidas", "Cartas Proibidas", "Yasak Kartlar", "Запретные карты", "禁じられたカード", "금지된 카드", "禁忌卡牌", "禁忌卡牌"),
			[ForbiddenCardsDescription] = L("Le Grand Kraken et les cartes de boss rejoignent les offres.", "Il Grande Kraken e le carte dei boss si uniscono alle offerte.", "Der Große Krake und Bosskarten kommen in die Angebote.", "El Gran Kraken y las cartas de jefe se unen a las ofertas.", "O Grande Kraken e as cartas de chefe entram nas ofertas.", "Büyük Kraken ve patron kartları tekliflere katılır.", "Великий Кракен и карты боссов попадают в предложения.", "グレート・クラーケンとボスのカードが提示される。", "거대 크라켄과 보스 카드가 제시된다.", "巨型海妖和首领卡牌会加入可选卡牌。", "巨型海妖和首領卡牌會加入可選卡牌。"),
			[NoBoneAltarTitle] = L("Pas d'autel d'os", "Niente altare d'ossa", "Kein Knochenaltar", "Sin altar de huesos", "Sem Altar de Ossos", "Kemik Sunağı Yok", "Без костяного алтаря", "骨の祭壇なし", "뼈 제단 없음", "没有骨祭坛", "沒有骨祭壇"),
			[NoBoneAltarDescription] = L("L'autel d'os ne fait rien.", "L'altare d'ossa non fa nulla.", "Der Knochenaltar bewirkt nichts.", "El altar de huesos no hace nada.", "O altar de ossos não faz nada.", "Kemik sunağı hiçbir şey yapmaz.", "Костяной алтарь ничего не делает.", "骨の祭壇は何もしない。", "뼈 제단은 아무것도 하지 않는다.", "骨祭坛毫无作用。", "骨祭壇毫無作用。"),
			[NoMysteriousStonesTitle] = L("Pas de pierres mystérieuses", "Niente pietre misteriose", "Keine mysteriösen Steine", "Sin piedras misteriosas", "Sem Pedras Misteriosas", "Gizemli Taşlar Yok", "Без таинственных камней", "謎の石なし", "신비한 돌 없음", "没有神秘石头", "沒有神秘石頭"),
			[NoMysteriousStonesDescription] = L("Les pierres mystérieuses ne font rien.", "Le pietre misteriose non fanno nulla.", "Die mysteriösen Steine bewirken nichts.", "Las piedras misteriosas no hacen nada.", "As pedras misteriosas não fazem nada.", "Gizemli taşlar hiçbir şey yapmaz.", "Таинственные камни ничего не делают.", "謎の石は何もしない。", "신비한 돌은 아무것도 하지 않는다.", "神秘石头毫无作用。", "神秘石頭毫無作用。"),
			[NoMycologistsTitle] = L("Pas de mycologues", "Niente micologi", "Keine Mykologen", "Sin micólogos", "Sem Micologistas", "Mantarbilimciler Yok", "Без микологов", "菌類学者なし", "균류학자 없음", "没有真菌学家", "沒有真菌學家"),
			[NoMycologistsDescription] = L("Les mycologues ne font rien.", "I micologi non fanno nulla.", "Die Mykologen bewirken nichts.", "Los micólogos no hacen nada.", "Os micologistas não fazem nada.", "Mantarbilimciler hiçbir şey yapmaz.", "Микологи ничего не делают.", "菌類学者は何もしない。", "균류학자는 아무것도 하지 않는다.", "真菌学家毫无作用。", "真菌學家毫無作用。"),
			[NoDeckTrialTitle] = L("Pas d'épreuve de deck", "Niente prove del mazzo", "Keine Deckprüfung", "Sin pruebas de mazo", "Sem Prova do Baralho", "Deste Sınavı Yok", "Без испытаний колоды", "デッキの試練なし", "덱 시험 없음", "没有牌组试炼", "沒有牌組試煉"),
			[NoDeckTrialDescription] = L("Les épreuves de deck ne font rien.", "Le prove del mazzo non fanno nulla.", "Deckprüfungen bewirken nichts.", "Las pruebas de mazo no hacen nada.", "As provas do baralho não fazem nada.", "Deste sınavları hiçbir şey yapmaz.", "Испытания колоды ничего не делают.", "デッキの試練は何もしない。", "덱 시험은 아무것도 하지 않는다.", "牌组试炼毫无作用。", "牌組試煉毫無作用。"),
			[NoConsumablesTitle] = L("Pas de consommables", "Niente consumabili", "Keine Verbrauchsgüter", "Sin consumibles", "Sem Consumíveis", "Sarf Malzemesi Yok", "Без расходников", "消耗品なし", "소모품 없음", "没有消耗品", "沒有消耗品"),
			[NoConsumablesDescription] = L("Les sacs d'objets ne vous donnent rien.", "Gli zaini di oggetti non ti danno nulla.", "Gegenstandsbeutel geben dir nichts.", "Las mochilas de objetos no te dan nada.", "As mochilas de itens não lhe dão nada.", "Eşya çantaları sana hiçbir şey vermez.", "Сумки с предметами ничего не дают.", "アイテムの袋からは何も得られない。", "아이템 꾸러미는 아무것도 주지 않는다.", "物品背包什么也不给你。", "物品背包什麼也不給你。"),
			[NoCampfireTitle] = L("Pas de feu de camp", "Niente falò", "Kein Lagerfeuer", "Sin hogueras", "Sem Fogueira", "Kamp Ateşi Yok", "Без костра", "焚き火なし", "모닥불 없음", "没有篝火", "沒有篝火"),
			[NoCampfireDescription] = L("Les feux de camp ne font rien.", "I falò non fanno nulla.", "Lagerfeuer bewirken nichts.", "Las hogueras no hacen nada.", "As fogueiras não fazem nada.", "Kamp ateşleri hiçbir şey yapmaz.", "Костры ничего не делают.", "焚き火は何もしない。", "모닥불은 아무것도 하지 않는다.", "篝火毫无作用。", "篝火毫無作用。"),
			[NoBuyPeltsTitle] = L("Pas d'achat de fourrures", "Niente acquisto di pelli", "Kein Fellkauf", "Sin comprar pieles", "Sem Comprar Peles", "Post Satın Alma Yok", "Без покупки шкур", "皮の購入なし", "가죽 구매 없음", "没有购买皮草", "沒有購買皮草"),
			[NoBuyPeltsDescription] = L("Le Trappeur ne fait rien.", "Il Cacciatore non fa nulla.", "Der Fallensteller bewirkt nichts.", "El Trampero no hace nada.", "O Caçador não faz nada.", "Tuzakçı hiçbir şey yapmaz.", "Охотник ничего не делает.", "罠師は何もしない。", "덫사냥꾼은 아무것도 하지 않는다.", "猎人毫无作用。", "獵人毫無作用。"),
			[NoTradePeltsTitle] = L("Pas d'échange de fourrures", "Niente scambio di pelli", "Kein Felltausch", "Sin trueque de pieles", "Sem Trocar Peles", "Post Takası Yok", "Без обмена шкур", "皮の取引なし", "가죽 거래 없음", "没有交易皮草", "沒有交易皮草"),
			[NoTradePeltsDescription] = L("Le Marchand ne fait rien.", "Il Mercante non fa nulla.", "Der Händler bewirkt nichts.", "El Comerciante no hace nada.", "O Comerciante não faz nada.", "Tüccar hiçbir şey yapmaz.", "Торговец ничего не делает.", "商人は何もしない。", "상인은 아무것도 하지 않는다.", "商人毫无作用。", "商人毫無作用。"),
			[TotemKinshipTitle] = L("Totem de parenté", "Totem affine", "Totem-Verwandtschaft", "Tótem afín", "Totem Afim", "Totem Akrabalığı", "Родство тотема", "トーテムの絆", "토템 친족", "图腾亲缘", "圖騰親緣"),
			[TotemKinshipDescription] = L("La dernière tête de totem proposée est une tribu de votre deck.", "L'ultima testa di totem offerta è una tribù del tuo mazzo.", "Der letzte angebotene Totemkopf ist ein Stamm aus deinem Deck.", "La última cabeza de tótem ofrecida es una tribu de tu mazo.", "A última cabeça de totem oferecida é uma tribo do seu baralho.", "Sunulan son totem başı destendeki bir kabiledir.", "Последняя предложенная голова тотема — племя из вашей колоды.", "最後に提示されるトーテムの頭は、デッキにある種族になる。", "마지막으로 제시되는 토템 머리는 덱에 있는 부족이다.", "最后提供的图腾头会是你牌组中的族群。", "最後提供的圖騰頭會是你牌組中的族群。")
		};

	/// <summary>
	/// The eleven parameters are all strings and are matched by position, so the compiler cannot
	/// catch arguments given in the wrong order. Swapping the ja and ko arguments, for instance,
	/// would store Korean under "ja" without any error. The inner keys are fixed lowercase codes,
	/// with the Chinese ones written as "zhcn" and "zhtw", so a lookup with "zh-CN" or "ZHCN" finds
	/// nothing. There is no "en" key, because English lives in the outer key of All. Each call
	/// builds a new dictionary, so no two entries share an inner table.
	/// </summary>
	private static IReadOnlyDictionary<string, string> L(
		string fr, string it, string de, string es, string pt, string tr,
		string ru, string ja, string ko, string zhcn, string zhtw) =>
		new Dictionary<string, string>
		{
			["fr"] = fr,
			["it"] = it,
			["de"] = de,
			["es"] = es,
			["pt"] = pt,
			["tr"] = tr,
			["ru"] = ru,
			["ja"] = ja,
			["ko"] = ko,
			["zhcn"] = zhcn,
			["zhtw"] = zhtw
		};
}
