/*
 * Produces the text the filtering panel shows for operators and functions. Each DisplayName
 * overload maps the enum members it lists to EditorStringId entries, which are resolved through
 * the active EditorLocalizer on every call with no caching. Members an overload does not list fall
 * back to their enum name, mostly split by SpreadWords into a first word followed by lowercase
 * words. Some branches return fixed English text instead, such as "of" for Aggregate and the words
 * built for date-difference and add functions. Custom functions use their registered display
 * attributes when one gives a name, or their spread name otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
	static class FilteringPanelCriteriaDisplayActions {
		/// <summary>
		/// Splits a PascalCase name into words at each capital after the first character. It keeps
		/// the first word's case and lowercases the first letter of each later word. Example: for
		/// "IsNullOrEmpty" the inner capitals are at 2, 6 and 8, and with the length 13 appended
		/// the boundaries are [2, 6, 8, 13]. That yields "Is", " null", " or", " empty". A run of
		/// capitals splits into one-letter words: "ABC" gives "A b c".
		/// </summary>
		static string SpreadWords(this string s) {
			// A capital at index 0 is dropped, so the first word is never empty.
			var indexes = s.Select((c, i) => char.IsUpper(c) ? i : -1).Where(i => i > 0).ToList();
			// The length acts as a sentinel: it closes the last word and keeps indexes non-empty,
			// so indexes[0] is valid even for an empty string.
			indexes.Add(s.Length);
			int firstWordSize = indexes[0];
			// With no inner capitals, firstWordSize equals the length and the whole string is
			// copied unchanged, so an empty input returns empty.
			var result = new System.Text.StringBuilder(firstWordSize < s.Length ? s.Remove(firstWordSize) : s);
			foreach(int wordEnd in indexes.Skip(1)) {
				result.Append(' ');
				// firstWordSize holds the previous boundary, which is the capital that opens this
				// word. That capital is lowercased, and the rest of the word up to wordEnd is
				// copied after it.
				result.Append(char.ToLowerInvariant(s[firstWordSize]));
				result.Append(s.Substring(firstWordSize + 1, wordEnd - firstWordSize - 1));
				firstWordSize = wordEnd;
			}
			return result.ToString();
		}
		/// <summary>
		/// Predefined filter values are shown by their raw enum name, not spread. Other values are
		/// looked up as registered custom functions under that name.
		/// </summary>
		public static string DisplayName(this CustomUnaryPostfixFunction functionType) {
			string name = functionType.ToString();
			if(functionType.IsPredefinedFilter)
				return name;
			var function = CriteriaOperator.GetCustomFunction(name);
			// The as cast and ?. give null when nothing is registered, the function lacks
			// ICustomFunctionDisplayAttributes, or its DisplayName is null. In each of those cases
			// the name is spread into words instead.
			return (function as ICustomFunctionDisplayAttributes)?.DisplayName ?? name.SpreadWords();
		}
		/// <summary>
		/// The text follows whatever localizer is active at call time. IsNull uses the same id as
		/// PrefixFunction.IsNull, so both forms render identically.
		/// </summary>
		public static string DisplayName(this UnaryPostfixFunction functionType) {
			switch(functionType) {
				case UnaryPostfixFunction.IsNull:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNull);
				case UnaryPostfixFunction.IsNullOrEmpty:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNullOrEmpty);
				case UnaryPostfixFunction.IsNotNull:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotNull);
				case UnaryPostfixFunction.IsNotNullOrEmpty:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotNullOrEmpty);
				case UnaryPostfixFunction.IsJanuary:
					return GetLocalizedString(EditorStringId.FilteringPanelIsJanuary);
				case UnaryPostfixFunction.IsFebruary:
					return GetLocalizedString(EditorStringId.FilteringPanelIsFebruary);
				case UnaryPostfixFunction.IsMarch:
					return GetLocalizedString(EditorStringId.FilteringPanelIsMarch);
				case UnaryPostfixFunction.IsApril:
					return GetLocalizedString(EditorStringId.FilteringPanelIsApril);
				case UnaryPostfixFunction.IsMay:
					return GetLocalizedString(EditorStringId.FilteringPanelIsMay);
				case UnaryPostfixFunction.IsJune:
					return GetLocalizedString(EditorStringId.FilteringPanelIsJune);
				case UnaryPostfixFunction.IsJuly:
					return GetLocalizedString(EditorStringId.FilteringPanelIsJuly);
				case UnaryPostfixFunction.IsAugust:
					return GetLocalizedString(EditorStringId.FilteringPanelIsAugust);
				case UnaryPostfixFunction.IsSeptember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsSeptember);
				case UnaryPostfixFunction.IsOctober:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOctober);
				case UnaryPostfixFunction.IsNovember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNovember);
				case UnaryPostfixFunction.IsDecember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsDecember);
				case UnaryPostfixFunction.IsNotJanuary:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotJanuary);
				case UnaryPostfixFunction.IsNotFebruary:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotFebruary);
				case UnaryPostfixFunction.IsNotMarch:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotMarch);
				case UnaryPostfixFunction.IsNotApril:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotApril);
				case UnaryPostfixFunction.IsNotMay:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotMay);
				case UnaryPostfixFunction.IsNotJune:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotJune);
				case UnaryPostfixFunction.IsNotJuly:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotJuly);
				case UnaryPostfixFunction.IsNotAugust:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotAugust);
				case UnaryPostfixFunction.IsNotSeptember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotSeptember);
				case UnaryPostfixFunction.IsNotOctober:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOctober);
				case UnaryPostfixFunction.IsNotNovember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotNovember);
				case UnaryPostfixFunction.IsNotDecember:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotDecember);
				case UnaryPostfixFunction.IsOutlookIntervalBeyondThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalBeyondThisYear);
				case UnaryPostfixFunction.IsOutlookIntervalEarlierThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalEarlierThisMonth);
				case UnaryPostfixFunction.IsOutlookIntervalEarlierThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalEarlierThisWeek);
				case UnaryPostfixFunction.IsOutlookIntervalEarlierThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalEarlierThisYear);
				case UnaryPostfixFunction.IsOutlookIntervalLastWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalLastWeek);
				case UnaryPostfixFunction.IsOutlookIntervalLaterThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalLaterThisMonth);
				case UnaryPostfixFunction.IsOutlookIntervalLaterThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalLaterThisWeek);
				case UnaryPostfixFunction.IsOutlookIntervalLaterThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalLaterThisYear);
				case UnaryPostfixFunction.IsOutlookIntervalNextWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalNextWeek);
				case UnaryPostfixFunction.IsOutlookIntervalPriorThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalPriorThisYear);
				case UnaryPostfixFunction.IsOutlookIntervalToday:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalToday);
				case UnaryPostfixFunction.IsOutlookIntervalTomorrow:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalTomorrow);
				case UnaryPostfixFunction.IsOutlookIntervalYesterday:
					return GetLocalizedString(EditorStringId.FilteringPanelIsOutlookIntervalYesterday);
				case UnaryPostfixFunction.IsNotOutlookIntervalBeyondThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalBeyondThisYear);
				case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalEarlierThisMonth);
				case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalEarlierThisWeek);
				case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalEarlierThisYear);
				case UnaryPostfixFunction.IsNotOutlookIntervalLastWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalLastWeek);
				case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalLaterThisMonth);
				case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalLaterThisWeek);
				case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalLaterThisYear);
				case UnaryPostfixFunction.IsNotOutlookIntervalNextWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalNextWeek);
				case UnaryPostfixFunction.IsNotOutlookIntervalPriorThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalPriorThisYear);
				case UnaryPostfixFunction.IsNotOutlookIntervalToday:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalToday);
				case UnaryPostfixFunction.IsNotOutlookIntervalTomorrow:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalTomorrow);
				case UnaryPostfixFunction.IsNotOutlookIntervalYesterday:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotOutlookIntervalYesterday);
				case UnaryPostfixFunction.IsThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsThisWeek);
				case UnaryPostfixFunction.IsThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsThisMonth);
				case UnaryPostfixFunction.IsThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsThisYear);
				case UnaryPostfixFunction.IsNextYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNextYear);
				case UnaryPostfixFunction.IsNextMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNextMonth);
				case UnaryPostfixFunction.IsLastMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsLastMonth);
				case UnaryPostfixFunction.IsLastYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsLastYear);
				case UnaryPostfixFunction.IsNotThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotThisWeek);
				case UnaryPostfixFunction.IsNotThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotThisMonth);
				case UnaryPostfixFunction.IsNotThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotThisYear);
				case UnaryPostfixFunction.IsNotNextYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotNextYear);
				case UnaryPostfixFunction.IsNotNextMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotNextMonth);
				case UnaryPostfixFunction.IsNotLastMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotLastMonth);
				case UnaryPostfixFunction.IsNotLastYear:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotLastYear);
				case UnaryPostfixFunction.AboveAverage:
					return GetLocalizedString(EditorStringId.FilteringPanelAboveAverage);
				case UnaryPostfixFunction.BelowAverage:
					return GetLocalizedString(EditorStringId.FilteringPanelBelowAverage);
				// Unique and Duplicate map to ids with an Is prefix that the enum names lack.
				case UnaryPostfixFunction.Unique:
					return GetLocalizedString(EditorStringId.FilteringPanelIsUnique);
				case UnaryPostfixFunction.Duplicate:
					return GetLocalizedString(EditorStringId.FilteringPanelIsDuplicate);
				// Unlisted members get English text built from their name rather than a localized
				// string. For example, a member named IsSameDay would read "Is same day".
				default:
					return functionType.ToString().SpreadWords();
			}
		}
		public static string DisplayName(this BinaryInfixFunction functionType) {
			switch(functionType) {
				case BinaryInfixFunction.BitwiseAnd:
					return GetLocalizedString(EditorStringId.FilteringPanelBitWiseAnd);
				case BinaryInfixFunction.BitwiseOr:
					return GetLocalizedString(EditorStringId.FilteringPanelBitWiseOr);
				case BinaryInfixFunction.BitwiseXor:
					return GetLocalizedString(EditorStringId.FilteringPanelBitWiseXOr);
				case BinaryInfixFunction.Like:
					return GetLocalizedString(EditorStringId.FilteringPanelIsLike);
				case BinaryInfixFunction.StartsWith:
					return GetLocalizedString(EditorStringId.FilteringPanelStartsWith);
				case BinaryInfixFunction.EndsWith:
					return GetLocalizedString(EditorStringId.FilteringPanelEndsWith);
				case BinaryInfixFunction.Contains:
					return GetLocalizedString(EditorStringId.FilteringPanelContains);
				// In and NotIn use the IsAnyOf and IsNoneOf ids rather than ids named after the
				// members.
				case BinaryInfixFunction.In:
					return GetLocalizedString(EditorStringId.FilteringPanelIsAnyOf);
				case BinaryInfixFunction.NotLike:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotLike);
				case BinaryInfixFunction.NotStartsWith:
					return GetLocalizedString(EditorStringId.FilteringPanelDoesNotStartsWith);
				case BinaryInfixFunction.NotEndsWith:
					return GetLocalizedString(EditorStringId.FilteringPanelDoesNotEndsWith);
				case BinaryInfixFunction.NotContains:
					return GetLocalizedString(EditorStringId.FilteringPanelDoesNotContain);
				case BinaryInfixFunction.NotIn:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNoneOf);
				// Aggregate returns a fixed English word that bypasses the localizer, so it reads
				// the same under any active localizer.
				case BinaryInfixFunction.Aggregate:
					return "of";
				// Unlisted members fall back to the spread enum name, so a name such as NotEqual
				// would give "Not equal".
				default:
					return functionType.ToString().SpreadWords();
			}
		}
		public static string DisplayName(this TernaryFunction functionType) {
			switch(functionType) {
				case TernaryFunction.Between:
					return GetLocalizedString(EditorStringId.FilteringPanelIsBetweenAnd);
				case TernaryFunction.NotBetween:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNotBetweenAnd);
				// As in the binary overload, Aggregate bypasses localization and shows the literal
				// "of".
				case TernaryFunction.Aggregate:
					return "of";
				default:
					return functionType.ToString().SpreadWords();
			}
		}
		/// <summary>
		/// Only And and Or are localized. Any other group type returns its plain enum name without
		/// SpreadWords, so a multiword name keeps its PascalCase.
		/// </summary>
		public static string DisplayName(this GroupOperatorType groupType) {
			switch(groupType) {
				case GroupOperatorType.And:
					return GetLocalizedString(EditorStringId.FilteringPanelAnd);
				case GroupOperatorType.Or:
					return GetLocalizedString(EditorStringId.FilteringPanelOr);
				default:
					return groupType.ToString();
			}
		}
		public static string DisplayName(this PrefixFunction functionType) {
			switch(functionType) {
				case PrefixFunction.BitwiseNot:
					return GetLocalizedString(EditorStringId.FilteringPanelBitWiseNot);
				case PrefixFunction.IsNull:
					return GetLocalizedString(EditorStringId.FilteringPanelIsNull);
				case PrefixFunction.Not:
					return GetLocalizedString(EditorStringId.FilteringPanelNot);
				case PrefixFunction.Top:
					return GetLocalizedString(EditorStringId.FilteringPanelTop);
				case PrefixFunction.Bottom:
					return GetLocalizedString(EditorStringId.FilteringPanelBottom);
				// Each LocalDateTime member maps to an id named only after its period, so the
				// LocalDateTime part never appears in the panel.
				case PrefixFunction.LocalDateTimeThisYear:
					return GetLocalizedString(EditorStringId.FilteringPanelThisYear);
				case PrefixFunction.LocalDateTimeThisMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelThisMonth);
				case PrefixFunction.LocalDateTimeLastWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelLastWeek);
				case PrefixFunction.LocalDateTimeThisWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelThisWeek);
				case PrefixFunction.LocalDateTimeYesterday:
					return GetLocalizedString(EditorStringId.FilteringPanelYesterday);
				// Today and LocalDateTimeToday share one id, as do Now and LocalDateTimeNow, so
				// both forms show the same text.
				case PrefixFunction.Today:
				case PrefixFunction.LocalDateTimeToday:
					return GetLocalizedString(EditorStringId.FilteringPanelToday);
				case PrefixFunction.Now:
				case PrefixFunction.LocalDateTimeNow:
					return GetLocalizedString(EditorStringId.FilteringPanelNow);
				case PrefixFunction.LocalDateTimeTomorrow:
					return GetLocalizedString(EditorStringId.FilteringPanelTomorrow);
				case PrefixFunction.LocalDateTimeDayAfterTomorrow:
					return GetLocalizedString(EditorStringId.FilteringPanelDayAfterTomorrow);
				case PrefixFunction.LocalDateTimeNextWeek:
					return GetLocalizedString(EditorStringId.FilteringPanelNextWeek);
				case PrefixFunction.LocalDateTimeTwoWeeksAway:
					return GetLocalizedString(EditorStringId.FilteringPanelTwoWeeksAway);
				case PrefixFunction.LocalDateTimeNextMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelNextMonth);
				case PrefixFunction.LocalDateTimeNextYear:
					return GetLocalizedString(EditorStringId.FilteringPanelNextYear);
				case PrefixFunction.LocalDateTimeTwoMonthsAway:
					return GetLocalizedString(EditorStringId.FilteringPanelTwoMonthsAway);
				case PrefixFunction.LocalDateTimeTwoYearsAway:
					return GetLocalizedString(EditorStringId.FilteringPanelTwoYearsAway);
				case PrefixFunction.LocalDateTimeLastMonth:
					return GetLocalizedString(EditorStringId.FilteringPanelLastMonth);
				case PrefixFunction.LocalDateTimeLastYear:
					return GetLocalizedString(EditorStringId.FilteringPanelLastYear);
				case PrefixFunction.LocalDateTimeYearBeforeToday:
					return GetLocalizedString(EditorStringId.FilteringPanelYearBeforeToday);
				default:
					// The Replace runs before SpreadWords so MilliSecond is not split at its inner
					// capital. A name like GetMilliSecond becomes GetMillisecond and then "Get
					// millisecond".
					return functionType.ToString().Replace("MilliSecond", "Millisecond").SpreadWords();
			}
		}
		public static string DisplayName(this BinaryFunctionWithPrefix functionType) {
			// This is neither localized nor spread: the DateDiff prefix is removed and "s between"
			// is appended. A member named DateDiffDay reads "Days between", and
			// DateDiffMilliSecond reads "Milliseconds between".
			return functionType.ToString().Replace("MilliSecond", "Millisecond").Replace("DateDiff", string.Empty) + "s between";
		}
		public static string DisplayName(this BinaryFunctionWithSuffix functionType) {
			// Every occurrence of Add is removed and the rest is lowercased without word
			// splitting. A member named AddDays reads "days", and AddMilliSeconds reads
			// "milliseconds".
			return functionType.ToString().Replace("Add", string.Empty).ToLowerInvariant();
		}
		/// <summary>
		/// Takes a custom prefix function name rather than an enum value. The empty check guards
		/// the functionName[0] read. A leading '$' marks a name shown verbatim once the '$' is
		/// stripped, so "$MyFunc" gives "MyFunc". Any other name is spread, so "GetAge" gives "Get
		/// age".
		/// </summary>
		public static string CustomPrefixFunctionDisplayName(string functionName) {
			if(functionName.Length == 0)
				return string.Empty;
			return functionName[0] == '$' ? functionName.Substring(1) : functionName.SpreadWords();
		}
		/// <summary>
		/// Reads EditorLocalizer.Active on each call, so a change of active localizer affects later
		/// display names with no cache to clear.
		/// </summary>
		static string GetLocalizedString(EditorStringId id) {
			return EditorLocalizer.Active.GetLocalizedString(id);
		}
	}
}
