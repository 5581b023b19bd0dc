/*
 * Builds per-culture tables for spreadsheet number format codes: which character acts as which
 * designator (day, hour, separators, General and so on), and in reverse which character stands for
 * each designator. NumberFormatLocalizer keeps a current localization and two cached ones, and on
 * SetCulture it reuses a cached one before building a new one. A new localization merges the
 * CulturePatterns separators, a fixed set of format symbols and a letter set picked by the
 * culture's LCID. CulturePatterns then turns the culture's .NET short date, long date and long
 * time patterns into format codes and parses them through the WorkbookDataContext. Initialize has
 * to run before SetCulture, because SetCulture reads the cultures of the cached localizations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Threading;
using DevExpress.Utils;
namespace DevExpress.SyvoRia.Model.NumberFormatting {
	#region NumberFormatLocalizer
	public class NumberFormatLocalizer {
		NumberFormatLocalization currentLocalization;
		/// <summary>
		/// Set only by Initialize. While CreateLocalization parses the .NET date and time patterns,
		/// this is swapped in as the current localization.
		/// </summary>
		NumberFormatLocalization cachedInvariantLocalization;
		/// <summary>
		/// Holds whichever localization was built last, including the invariant one, so switching
		/// between the invariant culture and one other culture rebuilds nothing.
		/// </summary>
		NumberFormatLocalization cachedCustomLocalization;
		public NumberFormatLocalizer() {
		}
		public NumberFormatLocalization Localization { get { return currentLocalization; } }
		public NumberFormatLocalization CachedCustomLocalization { get { return cachedCustomLocalization; } }
		public NumberFormatLocalization CachedInvariantLocalization { get { return cachedInvariantLocalization; } }
		public void Initialize(WorkbookDataContext context) {
			this.CreateLocalization(CultureInfo.InvariantCulture, context, true);
		}
		public void SetCulture(CultureInfo culture, WorkbookDataContext context) {
			// CultureInfo does not overload ==, so these checks compare references. An equal
			// culture held in a different instance misses every cache and triggers a rebuild.
			if (this.currentLocalization.Culture == culture)
				return;
			if (this.cachedInvariantLocalization.Culture == culture) {
				this.currentLocalization = this.cachedInvariantLocalization;
				return;
			}
			if (this.cachedCustomLocalization.Culture == culture) {
				this.currentLocalization = this.cachedCustomLocalization;
				return;
			}
			this.CreateLocalization(culture, context, false);
		}
		/// <summary>
		/// The new localization is stored as both current and cached custom. When invariant is true
		/// it also becomes the cached invariant one, which is how Initialize fills that cache.
		/// </summary>
		void CreateLocalization(CultureInfo culture, WorkbookDataContext context, bool invariant = false) {
			CulturePatterns culturePatterns = new CulturePatterns(culture);
			NumberFormatLocalization localization = CreateLocalization(culture, culturePatterns);
			this.currentLocalization = this.cachedCustomLocalization = localization;
			if (invariant)
				this.cachedInvariantLocalization = localization;
			// While the patterns are parsed, the invariant localization is current.
			// NetToExcelFormat writes .NET letters such as d, M, y and h, not the culture's own
			// letters.
			currentLocalization = cachedInvariantLocalization;
			try {
				culturePatterns.SetNetFormats(localization, context);
			}
			finally {
				// Restores the new localization even if parsing throws, so current never stays on
				// the invariant one.
				currentLocalization = localization;
			}
		}
		NumberFormatLocalization CreateLocalization(CultureInfo culture, CulturePatterns patterns) {
			string generalDesignator;
			// Generate's switch is keyed by the LCID of a specific culture, so a neutral culture
			// is first turned into its specific form.
			CultureInfo specificCulture = culture.IsNeutralCulture ? CultureInfoExtensions.CreateSpecificCulture(culture.Name) : culture;
			Dictionary<char, NumberFormatDesignator> designators = GenerateDesignators(culture, specificCulture, patterns, out generalDesignator);
			Dictionary<NumberFormatDesignator, char> chars = GenerateChars(designators);
			return new NumberFormatLocalization(culture, specificCulture, generalDesignator, designators, chars);
		}
		/// <summary>
		/// Order decides who wins a shared character. Separators go in first and merge their flags
		/// on collision. Culture letters follow only where the character is free. Fixed symbols
		/// come next, mostly only if free. The General letters merge last.
		/// </summary>
		Dictionary<char, NumberFormatDesignator> GenerateDesignators(CultureInfo culture, CultureInfo specificCulture, CulturePatterns patterns, out string generalDesignator) {
			Dictionary<char, NumberFormatDesignator> designators = new Dictionary<char, NumberFormatDesignator>();
			AddSeparator(designators, patterns.DecimalSeparator, NumberFormatDesignator.DecimalSeparator);
			AddSeparator(designators, patterns.GroupSeparator, NumberFormatDesignator.GroupSeparator);
			AddSeparator(designators, patterns.DateSeparator, NumberFormatDesignator.DateSeparator);
			AddSeparator(designators, patterns.TimeSeparator, NumberFormatDesignator.TimeSeparator);
			// If the culture's date separator is also '/', AddSymbol merges the flags, so '/' maps
			// to DateSeparator | FractionOrDateSeparator.
			AddSeparator(designators, '/', NumberFormatDesignator.FractionOrDateSeparator);
			Designators generated = Generate(specificCulture);
			generalDesignator = generated.GeneralDesignator;
			// Each letter is added in both cases, and only if neither case is taken yet. A
			// separator that happens to be a letter therefore keeps its separator meaning.
			for (int i = 0; i < generated.Values.Length; i++) {
				Designator designator = generated.Values[i];
				AddSymbolIfNotExistsLowerUpper(designators, designator.Key, designator.Value);
			}
			AddSymbolIfNotExists(designators, '上', NumberFormatDesignator.AmPmChinese);
			AddSymbolIfNotExists(designators, '*', NumberFormatDesignator.Asterisk);
			AddSymbolIfNotExists(designators, '@', NumberFormatDesignator.At);
			AddSymbolIfNotExists(designators, '\\', NumberFormatDesignator.Backslash);
			AddSymbolIfNotExists(designators, '[', NumberFormatDesignator.Bracket);
			// '#', '0' and ';' are assigned directly, replacing any separator or letter already on
			// those characters.
			designators['#'] = NumberFormatDesignator.DigitEmpty;
			AddSymbolIfNotExists(designators, '?', NumberFormatDesignator.DigitSpace);
			designators['0'] = NumberFormatDesignator.DigitZero;
			designators[';'] = NumberFormatDesignator.EndOfPart;
			AddSymbolIfNotExists(designators, 'e', NumberFormatDesignator.InvariantYear);
			AddSymbolIfNotExists(designators, 'E', NumberFormatDesignator.Exponent);
			AddSymbolIfNotExists(designators, '%', NumberFormatDesignator.Percent);
			AddSymbolIfNotExists(designators, '"', NumberFormatDesignator.Quote);
			AddSymbolIfNotExistsLowerUpper(designators, 'b', NumberFormatDesignator.ThaiYear);
			AddSymbolIfNotExists(designators, '_', NumberFormatDesignator.Underline);
			// The first character of the General word is merged in both cases. For the invariant
			// set, 'g' and 'G' already hold JapaneseEra, so both become JapaneseEra | General.
			char d1 = generalDesignator[0];
			AddSymbol(designators, d1, NumberFormatDesignator.General);
			AddSymbol(designators, Char.ToLowerInvariant(d1), NumberFormatDesignator.General);
			return designators;
		}
		/// <summary>
		/// Reverses the character table. For each listed flag the first character enumerated that
		/// carries it is recorded. A character whose value has none of the listed flags is mapped
		/// by its whole value instead.
		/// </summary>
		Dictionary<NumberFormatDesignator, char> GenerateChars(Dictionary<char, NumberFormatDesignator> designators) {
			bool added = false;
			Dictionary<NumberFormatDesignator, char> chars = new Dictionary<NumberFormatDesignator, char>();
			foreach (char symbol in designators.Keys) {
				NumberFormatDesignator designator = designators[symbol];
				// The non-short-circuit | makes every AddDesignator call run. A character carrying
				// several flags, such as 'g' with JapaneseEra | General, registers under each of
				// them.
				if (!(added | AddDesignator(chars, designator, NumberFormatDesignator.AmPm, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Year, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.InvariantYear, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Month, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Minute, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.DateSeparator, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.DecimalSeparator, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.FractionOrDateSeparator, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.GroupSeparator, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.TimeSeparator, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Day, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Second, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.General, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.JapaneseEra, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.DayOfWeek, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.Hour, symbol) |
					AddDesignator(chars, designator, NumberFormatDesignator.ThaiYear, symbol)
					))
					chars.Add(designator, symbol);
			}
			return chars;
		}
		/// <summary>
		/// Returns true when the value shares any bit with the flag, even if the flag was already
		/// recorded. The first character recorded for a flag is kept.
		/// </summary>
		bool AddDesignator(Dictionary<NumberFormatDesignator, char> chars, NumberFormatDesignator designator, NumberFormatDesignator symbolDesignator, char symbol) {
			if ((designator & symbolDesignator) > 0) {
				if (!chars.ContainsKey(symbolDesignator))
					chars.Add(symbolDesignator, symbol);
				return true;
			}
			return false;
		}
		void AddSeparator(Dictionary<char, NumberFormatDesignator> designators, char? separator, NumberFormatDesignator designator) {
			if (separator != null)
				AddSymbol(designators, separator.Value, designator);
		}
		/// <summary>
		/// On a repeated character the new flag is ORed into the existing one rather than replacing
		/// it.
		/// </summary>
		void AddSymbol(Dictionary<char, NumberFormatDesignator> designators, char symbol, NumberFormatDesignator designator) {
			if (designators.ContainsKey(symbol))
				designators[symbol] |= designator;
			else
				designators.Add(symbol, designator);
		}
		/// <summary>
		/// Upper case is taken with the invariant culture, so the result does not depend on the
		/// thread's culture.
		/// </summary>
		static void AddSymbolIfNotExistsLowerUpper(Dictionary<char, NumberFormatDesignator> designators, char symbol, NumberFormatDesignator designator) {
			char upper = Char.ToUpperInvariant(symbol);
			if (!designators.ContainsKey(symbol) && !designators.ContainsKey(upper)) {
				designators.Add(symbol, designator);
				designators.Add(upper, designator);
			}
		}
		static void AddSymbolIfNotExists(Dictionary<char, NumberFormatDesignator> designators, char symbol, NumberFormatDesignator designator) {
			if (!designators.ContainsKey(symbol))
				designators.Add(symbol, designator);
		}
		/// <summary>
		/// Several LCIDs share one letter set. Any id not listed here, like 0x007F, falls back to
		/// the invariant letters.
		/// </summary>
		static Designators Generate(CultureInfo specificCulture) {
			int id = CultureInfoExtensions.GetLCID(specificCulture);
			switch (id) {
				case 0x007F:
					return InvariantDesignators();
				case 0x046D:
					return RussianDesignators();
				case 0x0423:
					return RussianDesignators();
				case 0x043F:
					return RussianDesignators();
				case 0x0419:
					return RussianDesignators();
				case 0x0485:
					return RussianDesignators();
				case 0x0444:
					return RussianDesignators();
				case 0x0843:
					return RussianDesignators();
				case 0x0443:
					return RussianDesignators();
				case 0x0484:
					return FrenchDesignators();
				case 0x047E:
					return FrenchDesignators();
				case 0x0483:
					return FrenchDesignators();
				case 0x080C:
					return FrenchDesignators();
				case 0x0C0C:
					return FrenchDesignators();
				case 0x040C:
					return FrenchDesignators();
				case 0x100C:
					return FrenchDesignators();
				case 0x0482:
					return FrenchDesignators();
				case 0x042D:
					return SpanishDesignators();
				case 0x0403:
					return SpanishDesignators();
				case 0x0456:
					return SpanishDesignators();
				case 0x080A:
					return SpanishDesignators();
				case 0x0C0A:
					return SpanishDesignators();
				case 0x0803:
					return SpanishDesignators();
				case 0x0416:
					return PortugueseBrazilDesignators();
				case 0x0816:
					return PortuguesePortugalDesignators();
				case 0x0405:
					return CzechDesignators();
				case 0x0406:
					return DanishDesignators();
				case 0x0414:
					return DanishDesignators();
				case 0x0814:
					return DanishDesignators();
				case 0x103B:
					return DanishDesignators();
				case 0x143B:
					return DanishDesignators();
				case 0x043B:
					return DanishDesignators();
				case 0x083B:
					return DanishDesignators();
				case 0x183B:
					return DanishDesignators();
				case 0x1C3B:
					return DanishDesignators();
				case 0x041D:
					return DanishDesignators();
				case 0x0813:
					return DutchDesignators();
				case 0x0413:
					return DutchDesignators();
				case 0x0462:
					return DutchDesignators();
				case 0x040B:
					return FinnishDesignators();
				case 0x243B:
					return FinnishDesignators();
				case 0x0C3B:
					return FinnishDesignators();
				case 0x203B:
					return FinnishDesignators();
				case 0x081D:
					return FinnishDesignators();
				case 0x0C07:
					return GermanDesignators();
				case 0x0407:
					return GermanDesignators();
				case 0x1407:
					return GermanDesignators();
				case 0x0807:
					return GermanDesignators();
				case 0x082E:
					return GermanDesignators();
				case 0x042E:
					return GermanDesignators();
				case 0x0408:
					return GreekDesignators();
				case 0x040E:
					return HungarianDesignators();
				case 0x0410:
					return ItalianDesignators();
				case 0x0810:
					return ItalianDesignators();
				case 0x0415:
					return PolishDesignators();
				case 0x041F:
					return TurkishDesignators();
				default:
					return InvariantDesignators();
			}
		}
		/// <summary>
		/// 'm' carries MinuteOrMonth, so one letter serves both minute and month. 'a' carries both
		/// AmPmChinese and AmPmLower.
		/// </summary>
		static Designators InvariantDesignators() {
			return new Designators("General", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('y', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators RussianDesignators() {
			return new Designators("Основной", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower), 
				new Designator('д', NumberFormatDesignator.Day), 
				new Designator('ч', NumberFormatDesignator.Hour),
				new Designator('м', NumberFormatDesignator.MinuteOrMonth),
				new Designator('с', NumberFormatDesignator.Second),
				new Designator('г', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		/// <summary>
		/// This set has no Year letter, so no culture letter is mapped to Year. 'a' carries
		/// AmPmUpper | AmPm, and 'o' is the DayOfWeek letter.
		/// </summary>
		static Designators FrenchDesignators() {
			return new Designators("Standard", new Designator[]{
				new Designator('o', NumberFormatDesignator.DayOfWeek),
				new Designator('a', NumberFormatDesignator.AmPmUpper | NumberFormatDesignator.AmPm),
				new Designator('j', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators SpanishDesignators() {
			return new Designators("Estándar", new Designator[]{
				new Designator('o', NumberFormatDesignator.DayOfWeek),
				new Designator('a', NumberFormatDesignator.AmPmUpper | NumberFormatDesignator.AmPm),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators PortugueseBrazilDesignators() {
			return new Designators("Geral", new Designator[]{
				new Designator('o', NumberFormatDesignator.DayOfWeek),
				new Designator('a', NumberFormatDesignator.AmPmUpper | NumberFormatDesignator.AmPm),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators PortuguesePortugalDesignators() {
			return new Designators("Estandar", new Designator[]{
				new Designator('o', NumberFormatDesignator.DayOfWeek),
				new Designator('a', NumberFormatDesignator.AmPmUpper | NumberFormatDesignator.AmPm),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators CzechDesignators() {
			return new Designators("Vęeobecný", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('r', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators DanishDesignators() {
			return new Designators(@"Standard", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('t', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('å', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators DutchDesignators() {
			return new Designators("Standaard", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('u', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('j', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		/// <summary>
		/// Minute and month get separate letters ('m' and 'k') instead of one MinuteOrMonth letter.
		/// </summary>
		static Designators FinnishDesignators() {
			return new Designators("Yleinen", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('p', NumberFormatDesignator.Day),
				new Designator('t', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.Minute),
				new Designator('k', NumberFormatDesignator.Month),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('v', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators GermanDesignators() {
			return new Designators("Standard", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('t', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('j', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		static Designators GreekDesignators() {
			return new Designators("Γενικός τύπος", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('η', NumberFormatDesignator.Day),
				new Designator('ω', NumberFormatDesignator.Hour),
				new Designator('λ', NumberFormatDesignator.Minute),
				new Designator('μ', NumberFormatDesignator.Month),
				new Designator('δ', NumberFormatDesignator.Second),
				new Designator('ε', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		/// <summary>
		/// Here 'm' is Second and 'h' is Month, unlike most other sets.
		/// </summary>
		static Designators HungarianDesignators() {
			return new Designators("Normál", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('n', NumberFormatDesignator.Day),
				new Designator('ó', NumberFormatDesignator.Hour),
				new Designator('p', NumberFormatDesignator.Minute),
				new Designator('h', NumberFormatDesignator.Month),
				new Designator('m', NumberFormatDesignator.Second),
				new Designator('é', NumberFormatDesignator.Year),
				new Designator('g', NumberFormatDesignator.JapaneseEra),
			});
		}
		/// <summary>
		/// 'g' is Day here, so JapaneseEra moves to 'x'. The General word starts with 'S', so 's'
		/// and 'S' end up as Second | General.
		/// </summary>
		static Designators ItalianDesignators() {
			return new Designators("Standard", new Designator[]{
				new Designator('o', NumberFormatDesignator.DayOfWeek),
				new Designator('a', NumberFormatDesignator.AmPmUpper | NumberFormatDesignator.AmPm),
				new Designator('g', NumberFormatDesignator.Day),
				new Designator('h', NumberFormatDesignator.Hour),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('x', NumberFormatDesignator.JapaneseEra),
			});
		}
		/// <summary>
		/// 'g' carries Hour | JapaneseEra together, and the General letters 'S' and 's' merge into
		/// Second.
		/// </summary>
		static Designators PolishDesignators() {
			return new Designators("Standardowy", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower),
				new Designator('d', NumberFormatDesignator.Day),
				new Designator('g', NumberFormatDesignator.Hour | NumberFormatDesignator.JapaneseEra),
				new Designator('m', NumberFormatDesignator.MinuteOrMonth),
				new Designator('s', NumberFormatDesignator.Second),
				new Designator('r', NumberFormatDesignator.Year),
			});
		}
		/// <summary>
		/// 'a' also carries Month, and 'g' carries Day | JapaneseEra. The General letter 'G' merges
		/// into Day | JapaneseEra.
		/// </summary>
		static Designators TurkishDesignators() {
			return new Designators("Genel", new Designator[]{
				new Designator('a', NumberFormatDesignator.AmPmChinese | NumberFormatDesignator.AmPmLower | NumberFormatDesignator.Month),
				new Designator('g', NumberFormatDesignator.Day | NumberFormatDesignator.JapaneseEra),
				new Designator('s', NumberFormatDesignator.Hour),
				new Designator('d', NumberFormatDesignator.Minute),
				new Designator('n', NumberFormatDesignator.Second),
				new Designator('y', NumberFormatDesignator.Year),
			});
		}
	}
	#endregion
	#region CulturePatterns
	/// <summary>
	/// Reads one-character separators from a culture. Also converts the culture's .NET date and
	/// time patterns into parsed format codes for a NumberFormatLocalization.
	/// </summary>
	public class CulturePatterns {
		char? decimalSeparator;
		char? groupSeparator;
		char? dateSeparator;
		char? timeSeparator;
		public CulturePatterns(CultureInfo culture) {
			// A decimal, group or time separator longer than one character gives null, and
			// AddSeparator then skips it.
			this.decimalSeparator = GetSeparator(culture.NumberFormat.NumberDecimalSeparator);
			this.groupSeparator = GetSeparator(culture.NumberFormat.NumberGroupSeparator);
			// Any whitespace group separator, such as a non-breaking space, is normalized to a
			// plain space.
			if (this.groupSeparator != null && Char.IsWhiteSpace(this.groupSeparator.Value))
				this.groupSeparator = ' ';
			// maxLength is Int32.MaxValue here, so a multi-character date separator still counts,
			// as its first character.
			this.dateSeparator = GetSeparator(culture.GetDateSeparator(), Int32.MaxValue);
			this.timeSeparator = GetSeparator(culture.GetTimeSeparator());
		}
		char? GetSeparator(string separator, int maxLength = 1) {
			if (String.IsNullOrEmpty(separator) || separator.Length > maxLength)
				return null;
			return separator[0];
		}
		public char? DecimalSeparator { get { return this.decimalSeparator; } }
		public char? GroupSeparator { get { return this.groupSeparator; } }
		public char? DateSeparator { get { return this.dateSeparator; } }
		public char? TimeSeparator { get { return this.timeSeparator; } }
		/// <summary>
		/// Fills ShortDate, LongDate and LongTime on the localization. A pattern that is empty or
		/// does not parse becomes NumberFormat.Generic.
		/// </summary>
		public void SetNetFormats(NumberFormatLocalization localization, WorkbookDataContext context) {
			CultureInfo culture = localization.Culture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			// When the UI culture name starts with "fa" and is not the same instance as the
			// localization's culture, the patterns are read from the "fa" culture instead.
			if (uiCulture.Name.StartsWith("fa") && !ReferenceEquals(uiCulture, culture))
				culture = CultureInfo.GetCultureInfo("fa");
			bool suppress = context.SuppressSameNumberFormatChecks;
			// The flag is held true for the three parses. The finally block restores the caller's
			// value even if a parse throws.
			context.SuppressSameNumberFormatChecks = true;
			try {
				localization.ShortDate = GetFormat(GetShortDatePattern(culture), context);
				localization.LongDate = GetFormat(culture.DateTimeFormat.LongDatePattern, context);
				localization.LongTime = GetFormat(culture.DateTimeFormat.LongTimePattern, context);
			}
			finally {
				context.SuppressSameNumberFormatChecks = suppress;
			}
		}
		/// <summary>
		/// The empty check runs on the .NET pattern before conversion, so only a missing pattern
		/// skips parsing outright.
		/// </summary>
		NumberFormat GetFormat(string pattern, WorkbookDataContext context) {
			if (!String.IsNullOrEmpty(pattern)) {
				pattern = NetToExcelFormat(pattern);
				NumberFormat format = context.ParseNumberFormat(pattern);
				if (format != null) {
					// Separators are swapped only on a parsed, non-null format. The Generic
					// fallback is returned untouched.
					ConvertSeparators(format);
					return format;
				}
			}
			return NumberFormat.Generic;
		}
		/// <summary>
		/// Single quotes become double quotes and toggle escaping, and quoted characters are copied
		/// as they are. A run of 't' outside quotes is held back until the next character: a run of
		/// one becomes "t" and a longer run becomes "AM/PM". For example, "h:mm tt" becomes "h:mm
		/// AM/PM".
		/// </summary>
		string NetToExcelFormat(string pattern) {
			StringBuilder builder = new StringBuilder();
			bool escaping = false;
			int first = -1;
			int i;
			for (i = 0; i < pattern.Length; i++) {
				char c = pattern[i];
				if (c == '\'') {
					c = '"';
					escaping = !escaping;
					builder.Append(c);
				}
				else if (escaping)
					builder.Append(c);
				else if (c == 't') {
					if (first < 0)
						first = i;
				}
				else if (first < 0)
					builder.Append(c);
				else
					ConvertAMPM(builder, i, c, ref first);
			}
			// An unbalanced quote gives an empty string instead of a partly converted pattern.
			if (escaping)
				return String.Empty;
			// A 't' run at the very end has no following character, so it is closed here with c
			// null and i equal to the pattern length.
			if (first >= 0)
				ConvertAMPM(builder, i, null, ref first);
			return builder.ToString();
		}
		/// <summary>
		/// Called when a 't' run ends, either at a character outside quotes or at the end of the
		/// pattern.
		/// </summary>
		void ConvertAMPM(StringBuilder builder, int i, char? c, ref int first) {
			// first == i - 1 means the run was exactly one 't'; the pending char c is re-appended
			// after the converted run.
			if (first == i - 1)
				builder.Append('t');
			else
				builder.Append("AM/PM");
			if (c != null)
				builder.Append(c.Value);
			// Resetting first means the next 't' starts a new run.
			first = -1;
		}
		/// <summary>
		/// Walks every character item of every section of the parsed format. Escaped text equal to
		/// this culture's date or time separator is replaced by the shared separator items.
		/// </summary>
		void ConvertSeparators(NumberFormat numberFormat) {
			INumberFormat innerFormat = numberFormat.InnerFormat;
			for (int i = 0; i < innerFormat.SimpleFormatCount; i++) {
				SimpleNumberFormat format = innerFormat[i];
				if (format != null) {
					for (int j = 0; j < format.Count; j++) {
						NumberFormatBackslashedText text = format[j] as NumberFormatBackslashedText;
						if (text != null) {
							if (text.Text == this.DateSeparator)
								format[j] = NumberFormatDateSeparator.Instance;
							else if (text.Text == this.TimeSeparator)
								format[j] = NumberFormatTimeSeparator.Instance;
						}
					}
				}
			}
		}
		/// <summary>
		/// For "fa" cultures, day-first short patterns are rewritten year-first; for example
		/// "dd/MM/yyyy" becomes "yyyy/MM/dd". A pattern that differs from a freshly built culture
		/// of the same name is returned as is. Otherwise two LCIDs get fixed patterns and the rest
		/// are reduced to day, month, year and separator characters.
		/// </summary>
		string GetShortDatePattern(CultureInfo culture) {
			string pattern = culture.DateTimeFormat.ShortDatePattern;
			if (culture.Name.StartsWith("fa")) {
				if (pattern == "dd/MM/yyyy" || pattern == "d")
					pattern = "yyyy/MM/dd";
				if (pattern == "dd/MM/yy")
					pattern = "yy/MM/dd";
				if (pattern.Contains("dd/MM/yyyy"))
					pattern = pattern.Replace("dd/MM/yyyy", "yyyy/MM/dd");
				if (pattern.Contains("dd/MM/yy"))
					pattern = pattern.Replace("dd/MM/yy", "yy/MM/dd");
			}
			// new CultureInfo(name) is built again from the name, so it carries that culture's
			// default short date pattern for the comparison.
			CultureInfo neutralCulture = new CultureInfo(culture.Name);
			if (pattern != neutralCulture.DateTimeFormat.ShortDatePattern)
				return pattern;
			else {
				int lcid = CultureInfoExtensions.GetLCID(culture);
				if (lcid == 0x007F)
					return "MM-dd-yy";
				else if (lcid == 0x0440)
					return "d mm yy";
				else
					return GetShortDatePattern(pattern);
			}
		}
		/// <summary>
		/// Keeps only unquoted 'd', 'M', 'y' and the date separator, then trims separators from
		/// both ends. With '.' as the separator, "d.M.yyyy." becomes "d.M.yyyy", and quoted text
		/// such as "'г.'" is dropped.
		/// </summary>
		string GetShortDatePattern(string pattern) {
			StringBuilder builder = new StringBuilder();
			bool escaping = false;
			for (int i = 0; i < pattern.Length; i++) {
				char c = pattern[i];
				if (c == '\'')
					escaping = !escaping;
				else if (!escaping && (c == 'd' || c == 'M' || c == 'y' || c == this.dateSeparator))
					builder.Append(c);
			}
			int length = builder.Length;
			int j;
			for (j = 0; j < length; j++) {
				char c = builder[j];
				if (c == 'd' || c == 'M' || c == 'y')
					break;
			}
			// j counts the leading characters before the first letter. If no letter is found, j
			// equals the length and the builder is emptied.
			builder.Remove(0, j);
			length = builder.Length;
			if (length > 0) {
				for (j = 0; j < length; j++) {
					char c = builder[length - j - 1];
					if (c == 'd' || c == 'M' || c == 'y')
						break;
				}
				// j now counts the trailing characters after the last letter, and only those are
				// removed.
				builder.Remove(length - j, j);
			}
			return builder.ToString();
		}
	}
	#endregion
}
