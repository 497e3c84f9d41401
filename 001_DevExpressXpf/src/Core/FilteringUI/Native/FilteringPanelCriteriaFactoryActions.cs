/*
 * Converts a DevExpress CriteriaOperator tree into a FilteringPanelCriteria tree, in which each
 * node records how it is laid out: infix, prefix, postfix, ternary or plain operator.
 * ToFilteringPanelCriteria passes a criteria node to one shared stateless visitor. The visitor
 * turns each child into a FilteringPanelCriteria by calling ToFilteringPanelCriteria again, and
 * uses the FilteringPanel overloads to pick the layout for each operator, function, aggregate or
 * condition-filter kind. Custom functions are decoded from their leading name operand: a '#' or
 * '@' prefix marks a condition filter, and names built as Is…, IsNot… or To… become postfix
 * functions. Any construct with no mapping throws NotSupportedException or
 * InvalidOperationException instead of producing a partial tree.
 */
namespace DevExpress.Xpf.Core.FilteringUI.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.Data.Filtering.Helpers;
	using DevExpress.Mvvm.Native;
	using DevExpress.Xpf.Core.Native;

	/// <summary>
	/// Extension and mapping helpers, plus the private visitor that uses them. All members are
	/// static and keep no state, so they can be called from any thread.
	/// </summary>
	static class FilteringPanelCriteriaFactoryActions {
		/// <summary>
		/// Returns the textual symbol of an arithmetic or comparison operator. Plus and Minus give
		/// the same symbol whether the operator is used as unary or binary. Any enum value without
		/// a case throws InvalidOperationException, so a new FilteringPanelOperator member needs a
		/// case added here.
		/// </summary>
		public static string ToSymbol(this FilteringPanelOperator operatorType) {
			switch(operatorType) {
				case FilteringPanelOperator.Equal:
					return "=";
				case FilteringPanelOperator.NotEqual:
					return "<>";
				case FilteringPanelOperator.Greater:
					return ">";
				case FilteringPanelOperator.Less:
					return "<";
				case FilteringPanelOperator.LessOrEqual:
					return "<=";
				case FilteringPanelOperator.GreaterOrEqual:
					return ">=";
				case FilteringPanelOperator.Divide:
					return "/";
				case FilteringPanelOperator.Modulo:
					return "%";
				case FilteringPanelOperator.Multiply:
					return "*";
				case FilteringPanelOperator.Minus:
					return "-";
				case FilteringPanelOperator.Plus:
					return "+";
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Chooses the layout for a unary operator: Not and BitwiseNot become prefix functions,
		/// IsNull becomes a postfix function, and the signs become operators. The result is a
		/// Variant that Visit(UnaryOperator) handles with one Match branch per alternative, in the
		/// order of the type arguments.
		/// </summary>
		public static Variant<PrefixFunction, UnaryPostfixFunction, FilteringPanelOperator> FilteringPanel(UnaryOperatorType operatorType) {
			switch(operatorType) {
				case UnaryOperatorType.BitwiseNot:
					return PrefixFunction.BitwiseNot;
				case UnaryOperatorType.IsNull:
					return UnaryPostfixFunction.IsNull;
				// Unary Minus and Plus map to the same FilteringPanelOperator values as their
				// binary forms. Visit(UnaryOperator) tells the two uses apart by building a
				// UnaryOperator node rather than a BinaryOperator node.
				case UnaryOperatorType.Minus:
					return FilteringPanelOperator.Minus;
				case UnaryOperatorType.Plus:
					return FilteringPanelOperator.Plus;
				case UnaryOperatorType.Not:
					return PrefixFunction.Not;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Chooses the layout for a binary operator. Bitwise operators and Like become infix
		/// functions, while arithmetic and comparison operators become FilteringPanelOperator
		/// values that ToSymbol can render. Operator types without a case, such as the deprecated
		/// string-only kinds, throw InvalidOperationException.
		/// </summary>
		public static Variant<BinaryInfixFunction, FilteringPanelOperator> FilteringPanel(BinaryOperatorType operatorType) {
			switch(operatorType) {
				case BinaryOperatorType.BitwiseAnd:
					return BinaryInfixFunction.BitwiseAnd;
				case BinaryOperatorType.BitwiseOr:
					return BinaryInfixFunction.BitwiseOr;
				case BinaryOperatorType.BitwiseXor:
					return BinaryInfixFunction.BitwiseXor;
				case BinaryOperatorType.Divide:
					return FilteringPanelOperator.Divide;
				case BinaryOperatorType.Modulo:
					return FilteringPanelOperator.Modulo;
				case BinaryOperatorType.Multiply:
					return FilteringPanelOperator.Multiply;
				case BinaryOperatorType.Plus:
					return FilteringPanelOperator.Plus;
				case BinaryOperatorType.Minus:
					return FilteringPanelOperator.Minus;
				case BinaryOperatorType.Equal:
					return FilteringPanelOperator.Equal;
				case BinaryOperatorType.NotEqual:
					return FilteringPanelOperator.NotEqual;
				case BinaryOperatorType.GreaterOrEqual:
					return FilteringPanelOperator.GreaterOrEqual;
				case BinaryOperatorType.Greater:
					return FilteringPanelOperator.Greater;
				case BinaryOperatorType.LessOrEqual:
					return FilteringPanelOperator.LessOrEqual;
				case BinaryOperatorType.Less:
					return FilteringPanelOperator.Less;
				case BinaryOperatorType.Like:
					return BinaryInfixFunction.Like;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Chooses the layout for each built-in function type. Most become prefix functions,
		/// predicates and conversions become postfix functions, and DateDiff* and Add* become
		/// two-argument functions with a prefix or suffix. This table only fixes the preferred
		/// layout. Visit(FunctionOperator) checks operand counts and falls back to a prefix form
		/// for IsNull and Concat when the count does not fit.
		/// </summary>
		public static Variant<PrefixFunction, UnaryPostfixFunction, BinaryInfixFunction, BinaryFunctionWithPrefix, BinaryFunctionWithSuffix> FilteringPanel(FunctionOperatorType operatorType) {
			switch(operatorType) {
				// None has no function to show, and the Custom kinds carry their name as an
				// operand. Visit(FunctionOperator) handles the Custom kinds before it reaches this
				// method, so they should never arrive here from the visitor.
				case FunctionOperatorType.None:
				case FunctionOperatorType.Custom:
				case FunctionOperatorType.CustomNonDeterministic:
					throw new NotSupportedException();
				case FunctionOperatorType.Iif:
					return PrefixFunction.Iif;
				// IsNull is listed as postfix, but Visit(FunctionOperator) turns it into a prefix
				// IsNull when the call does not have exactly one operand.
				case FunctionOperatorType.IsNull:
					return UnaryPostfixFunction.IsNull;
				case FunctionOperatorType.IsNullOrEmpty:
					return UnaryPostfixFunction.IsNullOrEmpty;
				case FunctionOperatorType.Trim:
					return PrefixFunction.Trim;
				case FunctionOperatorType.Len:
					return PrefixFunction.Len;
				case FunctionOperatorType.Substring:
					return PrefixFunction.Substring;
				case FunctionOperatorType.Upper:
					return PrefixFunction.Upper;
				case FunctionOperatorType.Lower:
					return PrefixFunction.Lower;
				// Concat is listed as infix, but Visit(FunctionOperator) uses it that way only for
				// exactly two operands. Any other count becomes a prefix Concat over all operands.
				case FunctionOperatorType.Concat:
					return BinaryInfixFunction.Concat;
				case FunctionOperatorType.Ascii:
					return PrefixFunction.Ascii;
				case FunctionOperatorType.Char:
					return PrefixFunction.Char;
				case FunctionOperatorType.ToStr:
					return UnaryPostfixFunction.ToStr;
				case FunctionOperatorType.Replace:
					return PrefixFunction.Replace;
				case FunctionOperatorType.Reverse:
					return PrefixFunction.Reverse;
				case FunctionOperatorType.Insert:
					return PrefixFunction.Insert;
				case FunctionOperatorType.CharIndex:
					return PrefixFunction.CharIndex;
				case FunctionOperatorType.Remove:
					return PrefixFunction.Remove;
				case FunctionOperatorType.Abs:
					return PrefixFunction.Abs;
				case FunctionOperatorType.Sqr:
					return PrefixFunction.Sqr;
				case FunctionOperatorType.Cos:
					return PrefixFunction.Cos;
				case FunctionOperatorType.Sin:
					return PrefixFunction.Sin;
				case FunctionOperatorType.Atn:
					return PrefixFunction.Atn;
				case FunctionOperatorType.Exp:
					return PrefixFunction.Exp;
				case FunctionOperatorType.Log:
					return PrefixFunction.Log;
				case FunctionOperatorType.Rnd:
					return PrefixFunction.Rnd;
				case FunctionOperatorType.Tan:
					return PrefixFunction.Tan;
				case FunctionOperatorType.Power:
					return PrefixFunction.Power;
				case FunctionOperatorType.Sign:
					return PrefixFunction.Sign;
				case FunctionOperatorType.Round:
					return PrefixFunction.Round;
				case FunctionOperatorType.Ceiling:
					return PrefixFunction.Ceiling;
				case FunctionOperatorType.Floor:
					return PrefixFunction.Floor;
				// Max and Min map to the same PrefixFunction values as the Max and Min aggregates,
				// so after conversion the node alone does not show which of the two it came from.
				case FunctionOperatorType.Max:
					return PrefixFunction.Max;
				case FunctionOperatorType.Min:
					return PrefixFunction.Min;
				case FunctionOperatorType.Acos:
					return PrefixFunction.Acos;
				case FunctionOperatorType.Asin:
					return PrefixFunction.Asin;
				case FunctionOperatorType.Atn2:
					return PrefixFunction.Atn2;
				case FunctionOperatorType.BigMul:
					return BinaryInfixFunction.BigMul;
				case FunctionOperatorType.Cosh:
					return PrefixFunction.Cosh;
				case FunctionOperatorType.Log10:
					return PrefixFunction.Log10;
				case FunctionOperatorType.Sinh:
					return PrefixFunction.Sinh;
				case FunctionOperatorType.Tanh:
					return PrefixFunction.Tanh;
				case FunctionOperatorType.PadLeft:
					return PrefixFunction.PadLeft;
				case FunctionOperatorType.PadRight:
					return PrefixFunction.PadRight;
				case FunctionOperatorType.StartsWith:
					return BinaryInfixFunction.StartsWith;
				case FunctionOperatorType.EndsWith:
					return BinaryInfixFunction.EndsWith;
				case FunctionOperatorType.Contains:
					return BinaryInfixFunction.Contains;
				case FunctionOperatorType.ToInt:
					return UnaryPostfixFunction.ToInt;
				case FunctionOperatorType.ToLong:
					return UnaryPostfixFunction.ToLong;
				case FunctionOperatorType.ToFloat:
					return UnaryPostfixFunction.ToFloat;
				case FunctionOperatorType.ToDouble:
					return UnaryPostfixFunction.ToDouble;
				case FunctionOperatorType.ToDecimal:
					return UnaryPostfixFunction.ToDecimal;
				case FunctionOperatorType.GetDate:
					return PrefixFunction.GetDate;
				case FunctionOperatorType.GetMilliSecond:
					return PrefixFunction.GetMilliSecond;
				case FunctionOperatorType.GetSecond:
					return PrefixFunction.GetSecond;
				case FunctionOperatorType.GetMinute:
					return PrefixFunction.GetMinute;
				case FunctionOperatorType.GetHour:
					return PrefixFunction.GetHour;
				case FunctionOperatorType.GetDay:
					return PrefixFunction.GetDay;
				case FunctionOperatorType.GetMonth:
					return PrefixFunction.GetMonth;
				case FunctionOperatorType.GetYear:
					return PrefixFunction.GetYear;
				case FunctionOperatorType.GetDayOfWeek:
					return PrefixFunction.GetDayOfWeek;
				case FunctionOperatorType.GetDayOfYear:
					return PrefixFunction.GetDayOfYear;
				case FunctionOperatorType.GetTimeOfDay:
					return PrefixFunction.GetTimeOfDay;
				case FunctionOperatorType.Now:
					return PrefixFunction.Now;
				case FunctionOperatorType.UtcNow:
					return PrefixFunction.UtcNow;
				case FunctionOperatorType.Today:
					return PrefixFunction.Today;
				// AddTimeSpan is infix, while the unit-specific Add* functions below are binary
				// functions with a suffix. All of them take exactly two operands in the visitor.
				case FunctionOperatorType.AddTimeSpan:
					return BinaryInfixFunction.AddTimeSpan;
				case FunctionOperatorType.AddTicks:
					return BinaryFunctionWithSuffix.AddTicks;
				case FunctionOperatorType.AddMilliSeconds:
					return BinaryFunctionWithSuffix.AddMilliSeconds;
				case FunctionOperatorType.AddSeconds:
					return BinaryFunctionWithSuffix.AddSeconds;
				case FunctionOperatorType.AddMinutes:
					return BinaryFunctionWithSuffix.AddMinutes;
				case FunctionOperatorType.AddHours:
					return BinaryFunctionWithSuffix.AddHours;
				case FunctionOperatorType.AddDays:
					return BinaryFunctionWithSuffix.AddDays;
				case FunctionOperatorType.AddMonths:
					return BinaryFunctionWithSuffix.AddMonths;
				case FunctionOperatorType.AddYears:
					return BinaryFunctionWithSuffix.AddYears;
				case FunctionOperatorType.IsOutlookIntervalBeyondThisYear:
					return UnaryPostfixFunction.IsOutlookIntervalBeyondThisYear;
				case FunctionOperatorType.IsOutlookIntervalLaterThisYear:
					return UnaryPostfixFunction.IsOutlookIntervalLaterThisYear;
				case FunctionOperatorType.IsOutlookIntervalLaterThisMonth:
					return UnaryPostfixFunction.IsOutlookIntervalLaterThisMonth;
				case FunctionOperatorType.IsOutlookIntervalNextWeek:
					return UnaryPostfixFunction.IsOutlookIntervalNextWeek;
				case FunctionOperatorType.IsOutlookIntervalLaterThisWeek:
					return UnaryPostfixFunction.IsOutlookIntervalLaterThisWeek;
				case FunctionOperatorType.IsOutlookIntervalTomorrow:
					return UnaryPostfixFunction.IsOutlookIntervalTomorrow;
				case FunctionOperatorType.IsOutlookIntervalToday:
					return UnaryPostfixFunction.IsOutlookIntervalToday;
				case FunctionOperatorType.IsOutlookIntervalYesterday:
					return UnaryPostfixFunction.IsOutlookIntervalYesterday;
				case FunctionOperatorType.IsOutlookIntervalEarlierThisWeek:
					return UnaryPostfixFunction.IsOutlookIntervalEarlierThisWeek;
				case FunctionOperatorType.IsOutlookIntervalLastWeek:
					return UnaryPostfixFunction.IsOutlookIntervalLastWeek;
				case FunctionOperatorType.IsOutlookIntervalEarlierThisMonth:
					return UnaryPostfixFunction.IsOutlookIntervalEarlierThisMonth;
				case FunctionOperatorType.IsOutlookIntervalEarlierThisYear:
					return UnaryPostfixFunction.IsOutlookIntervalEarlierThisYear;
				case FunctionOperatorType.IsOutlookIntervalPriorThisYear:
					return UnaryPostfixFunction.IsOutlookIntervalPriorThisYear;
				case FunctionOperatorType.IsThisWeek:
					return UnaryPostfixFunction.IsThisWeek;
				case FunctionOperatorType.IsThisMonth:
					return UnaryPostfixFunction.IsThisMonth;
				case FunctionOperatorType.IsThisYear:
					return UnaryPostfixFunction.IsThisYear;
				case FunctionOperatorType.IsNextMonth:
					return UnaryPostfixFunction.IsNextMonth;
				case FunctionOperatorType.IsNextYear:
					return UnaryPostfixFunction.IsNextYear;
				case FunctionOperatorType.IsLastMonth:
					return UnaryPostfixFunction.IsLastMonth;
				case FunctionOperatorType.IsLastYear:
					return UnaryPostfixFunction.IsLastYear;
				case FunctionOperatorType.IsYearToDate:
					return UnaryPostfixFunction.IsYearToDate;
				case FunctionOperatorType.IsSameDay:
					return PrefixFunction.IsSameDay;
				case FunctionOperatorType.IsJanuary:
					return UnaryPostfixFunction.IsJanuary;
				case FunctionOperatorType.IsFebruary:
					return UnaryPostfixFunction.IsFebruary;
				case FunctionOperatorType.IsMarch:
					return UnaryPostfixFunction.IsMarch;
				case FunctionOperatorType.IsApril:
					return UnaryPostfixFunction.IsApril;
				case FunctionOperatorType.IsMay:
					return UnaryPostfixFunction.IsMay;
				case FunctionOperatorType.IsJune:
					return UnaryPostfixFunction.IsJune;
				case FunctionOperatorType.IsJuly:
					return UnaryPostfixFunction.IsJuly;
				case FunctionOperatorType.IsAugust:
					return UnaryPostfixFunction.IsAugust;
				case FunctionOperatorType.IsSeptember:
					return UnaryPostfixFunction.IsSeptember;
				case FunctionOperatorType.IsOctober:
					return UnaryPostfixFunction.IsOctober;
				case FunctionOperatorType.IsNovember:
					return UnaryPostfixFunction.IsNovember;
				case FunctionOperatorType.IsDecember:
					return UnaryPostfixFunction.IsDecember;
				// DateDiff* functions take two operands, and Visit(FunctionOperator) enforces that
				// count before building the node.
				case FunctionOperatorType.DateDiffTick:
					return BinaryFunctionWithPrefix.DateDiffTick;
				case FunctionOperatorType.DateDiffSecond:
					return BinaryFunctionWithPrefix.DateDiffSecond;
				case FunctionOperatorType.DateDiffMilliSecond:
					return BinaryFunctionWithPrefix.DateDiffMilliSecond;
				case FunctionOperatorType.DateDiffMinute:
					return BinaryFunctionWithPrefix.DateDiffMinute;
				case FunctionOperatorType.DateDiffHour:
					return BinaryFunctionWithPrefix.DateDiffHour;
				case FunctionOperatorType.DateDiffDay:
					return BinaryFunctionWithPrefix.DateDiffDay;
				case FunctionOperatorType.DateDiffMonth:
					return BinaryFunctionWithPrefix.DateDiffMonth;
				case FunctionOperatorType.DateDiffYear:
					return BinaryFunctionWithPrefix.DateDiffYear;
				case FunctionOperatorType.LocalDateTimeThisYear:
					return PrefixFunction.LocalDateTimeThisYear;
				case FunctionOperatorType.LocalDateTimeThisMonth:
					return PrefixFunction.LocalDateTimeThisMonth;
				case FunctionOperatorType.LocalDateTimeLastWeek:
					return PrefixFunction.LocalDateTimeLastWeek;
				case FunctionOperatorType.LocalDateTimeThisWeek:
					return PrefixFunction.LocalDateTimeThisWeek;
				case FunctionOperatorType.LocalDateTimeYesterday:
					return PrefixFunction.LocalDateTimeYesterday;
				case FunctionOperatorType.LocalDateTimeToday:
					return PrefixFunction.LocalDateTimeToday;
				case FunctionOperatorType.LocalDateTimeNow:
					return PrefixFunction.LocalDateTimeNow;
				case FunctionOperatorType.LocalDateTimeTomorrow:
					return PrefixFunction.LocalDateTimeTomorrow;
				case FunctionOperatorType.LocalDateTimeDayAfterTomorrow:
					return PrefixFunction.LocalDateTimeDayAfterTomorrow;
				case FunctionOperatorType.LocalDateTimeNextWeek:
					return PrefixFunction.LocalDateTimeNextWeek;
				case FunctionOperatorType.LocalDateTimeTwoWeeksAway:
					return PrefixFunction.LocalDateTimeTwoWeeksAway;
				case FunctionOperatorType.LocalDateTimeNextMonth:
					return PrefixFunction.LocalDateTimeNextMonth;
				case FunctionOperatorType.LocalDateTimeNextYear:
					return PrefixFunction.LocalDateTimeNextYear;
				case FunctionOperatorType.LocalDateTimeTwoMonthsAway:
					return PrefixFunction.LocalDateTimeTwoMonthsAway;
				case FunctionOperatorType.LocalDateTimeTwoYearsAway:
					return PrefixFunction.LocalDateTimeTwoYearsAway;
				case FunctionOperatorType.LocalDateTimeLastMonth:
					return PrefixFunction.LocalDateTimeLastMonth;
				case FunctionOperatorType.LocalDateTimeLastYear:
					return PrefixFunction.LocalDateTimeLastYear;
				case FunctionOperatorType.LocalDateTimeYearBeforeToday:
					return PrefixFunction.LocalDateTimeYearBeforeToday;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Maps a built-in aggregate kind to a prefix function. Aggregate.Custom throws here
		/// because Visit(AggregateOperand) builds custom aggregates from their name and never calls
		/// this for them.
		/// </summary>
		public static PrefixFunction FilteringPanel(Aggregate operatorType) {
			switch(operatorType) {
				case Aggregate.Custom:
					throw new NotSupportedException();
				case Aggregate.Avg:
					return PrefixFunction.Avg;
				case Aggregate.Count:
					return PrefixFunction.Count;
				case Aggregate.Exists:
					return PrefixFunction.Exists;
				case Aggregate.Max:
					return PrefixFunction.Max;
				case Aggregate.Min:
					return PrefixFunction.Min;
				case Aggregate.Single:
					return PrefixFunction.Single;
				case Aggregate.Sum:
					return PrefixFunction.Sum;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Maps a condition-filter kind, decoded from a '#'/'@' custom function name, to a layout.
		/// Both MostFrequent and TopValues map to Top, and both LeastFrequent and BottomValues map
		/// to Bottom. The visitor keeps the original kind so it can choose the label format: "{0}
		/// items" for Top/BottomValues and "{0}%" for the frequency kinds.
		/// </summary>
		public static Variant<PrefixFunction, UnaryPostfixFunction, TernaryFunction, FilteringPanelOperator> FilteringPanel(ConditionFilterType filterType) {
			switch(filterType) {
				// Expression filters are unwrapped by parsing their text inside
				// Visit(FunctionOperator) before this method is called, so reaching this case is
				// an error.
				case ConditionFilterType.Expression:
					throw new NotSupportedException();
				case ConditionFilterType.MostFrequent:
				case ConditionFilterType.TopValues:
					return PrefixFunction.Top;
				case ConditionFilterType.BottomValues:
				case ConditionFilterType.LeastFrequent:
					return PrefixFunction.Bottom;
				case ConditionFilterType.AboveAverage:
					return UnaryPostfixFunction.AboveAverage;
				case ConditionFilterType.BelowAverage:
					return UnaryPostfixFunction.BelowAverage;
				case ConditionFilterType.Unique:
					return UnaryPostfixFunction.Unique;
				case ConditionFilterType.Duplicate:
					return UnaryPostfixFunction.Duplicate;
				case ConditionFilterType.Between:
					return TernaryFunction.Between;
				case ConditionFilterType.Equal:
					return FilteringPanelOperator.Equal;
				case ConditionFilterType.Greater:
					return FilteringPanelOperator.Greater;
				case ConditionFilterType.GreaterOrEqual:
					return FilteringPanelOperator.GreaterOrEqual;
				case ConditionFilterType.Less:
					return FilteringPanelOperator.Less;
				case ConditionFilterType.LessOrEqual:
					return FilteringPanelOperator.LessOrEqual;
				case ConditionFilterType.NotBetween:
					return TernaryFunction.NotBetween;
				case ConditionFilterType.NotEqual:
					return FilteringPanelOperator.NotEqual;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Decodes a custom function name into a postfix form, or returns null if the name does not
		/// fit. A leading '$' is removed and recorded as named. The character at index 2 must be
		/// upper case, which works as a word boundary after "Is" or "To". Examples: "IsWeekend"
		/// gives (Is, "Weekend"), "$ToMoney" gives (To, "Money", named), "IsNotEmpty" gives (IsNot,
		/// "Empty"), and "Isweekend" gives null.
		/// </summary>
		static CustomUnaryPostfixFunction? AsCustomUnaryPostfixFunction(string functionName) {
			if(functionName.Length == 0)
				return null;
			// A name that is only "$" becomes empty after the prefix is removed. The length check
			// that follows then returns null, so it never indexes past the end.
			bool named = functionName[0] == '$';
			if(named)
				functionName = functionName.Substring(1);
			// This check runs before any prefix test, so a name such as "AbCd" passes it and then
			// reaches the final return null because it has no known prefix.
			if(functionName.Length <= 2 || !char.IsUpper(functionName[2]))
				return null;
			// IsNot is tested before Is because every IsNot name also starts with "Is". The check
			// at index 5 keeps a word that merely begins with "Not" under Is: "IsNothing" has a
			// lower-case 'h' there, so it becomes (Is, "Nothing"). "IsNot" alone is only five
			// characters long and becomes (Is, "Not").
			if(functionName.Length > 5 && char.IsUpper(functionName[5]) && functionName.StartsWith("IsNot"))
				return new CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind.IsNot, functionName.Substring(5), named);
			if(functionName.StartsWith("Is"))
				return new CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind.Is, functionName.Substring(2), named);
			if(functionName.StartsWith("To"))
				return new CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind.To, functionName.Substring(2), named);
			return null;
		}
		/// <summary>
		/// Entry point for the conversion and the recursive step the visitor uses for every child
		/// node. A null criteria throws NullReferenceException on Accept.
		/// </summary>
		public static FilteringPanelCriteria ToFilteringPanelCriteria(this CriteriaOperator criteria) {
			return criteria.Accept(FilteringPanelCriteriaFactory.Instance);
		}
		/// <summary>
		/// Visitor that builds one FilteringPanelCriteria node per criteria node. It holds no
		/// fields, so one singleton Instance is shared, and the private constructor prevents other
		/// instances.
		/// </summary>
		sealed class FilteringPanelCriteriaFactory : IClientCriteriaVisitor<FilteringPanelCriteria> {
			public static readonly IClientCriteriaVisitor<FilteringPanelCriteria> Instance = new FilteringPanelCriteriaFactory();
			FilteringPanelCriteriaFactory() { }
			/// <summary>
			/// Left and right operands are converted inside whichever Match branch runs. Left is
			/// always converted before right, so for nested unsupported nodes the exception comes
			/// from the left side first.
			/// </summary>
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(BinaryOperator op) {
				return FilteringPanel(op.OperatorType).Match(
					function => FilteringPanelCriteria.BinaryInfixFunction(op.LeftOperand.ToFilteringPanelCriteria(), function, op.RightOperand.ToFilteringPanelCriteria()),
					@operator => FilteringPanelCriteria.BinaryOperator(op.LeftOperand.ToFilteringPanelCriteria(), @operator, op.RightOperand.ToFilteringPanelCriteria())
				);
			}
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(UnaryOperator op) {
				// The operand is converted once, before Match, because all three branches need it.
				var operand = op.Operand.ToFilteringPanelCriteria();
				return FilteringPanel(op.OperatorType).Match(
					function => FilteringPanelCriteria.PrefixFunction(Either.AsRight(function), new[] { operand }),
					function => FilteringPanelCriteria.UnaryPostfixFunction(operand, Either.AsRight(function)),
					@operator => FilteringPanelCriteria.UnaryOperator(@operator, operand)
				);
			}
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(InOperator op) {
				// The candidate values are wrapped in a Group with a null group type, which means
				// a plain list rather than an And or Or group. That list is the right-hand side of
				// an infix In.
				var parameters = FilteringPanelCriteria.Group(null, op.Operands.Select(x => x.ToFilteringPanelCriteria()));
				return FilteringPanelCriteria.BinaryInfixFunction(op.LeftOperand.ToFilteringPanelCriteria(), BinaryInfixFunction.In, parameters);
			}
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(BetweenOperator op) {
				// Argument order is test expression, then the lower bound, then the upper bound,
				// matching the ternary Between that condition filters produce.
				return FilteringPanelCriteria.TernaryFunction(op.TestExpression.ToFilteringPanelCriteria(), TernaryFunction.Between, op.BeginExpression.ToFilteringPanelCriteria(), op.EndExpression.ToFilteringPanelCriteria());
			}
			/// <summary>
			/// There are three paths: a Like call that can be shown in binary form, custom
			/// functions identified by their name operand, and built-in functions chosen from the
			/// FilteringPanel table. Each path either returns a node or throws
			/// NotSupportedException.
			/// </summary>
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(FunctionOperator op) {
				if(LikeCustomFunction.IsBinaryCompatibleLikeFunction(op)) {
					// A binary-compatible Like call keeps its name in operand 0, so the tested
					// value is operand 1 and the pattern is operand 2.
					return FilteringPanelCriteria.BinaryInfixFunction(op.Operands[1].ToFilteringPanelCriteria(), BinaryInfixFunction.Like, op.Operands[2].ToFilteringPanelCriteria());
				} else if(op.OperatorType == FunctionOperatorType.Custom || op.OperatorType == FunctionOperatorType.CustomNonDeterministic) {
					ConditionFilterType conditionFilter;
					// A custom call must start with a string OperandValue that holds the function
					// name. If there are no operands, the first is not a value, or the value is
					// not a string, the call cannot be shown and NotSupportedException is thrown.
					if(op.Operands.Count == 0)
						throw new NotSupportedException();
					OperandValue operandValue = op.Operands[0] as OperandValue;
					if(ReferenceEquals(operandValue, null))
						throw new NotSupportedException();
					string name = operandValue.Value as string;
					if(name == null)
						throw new NotSupportedException();
					// All remaining operands are converted before the name is examined. Any
					// unsupported nested argument therefore throws here, even if the name would
					// have been rejected later.
					var arguments = op.Operands.Skip(1).Select(x => x.ToFilteringPanelCriteria()).ToList();
					// A name such as "#TopValues" or "@Between" is a condition filter.
					// Enum.TryParse is case-sensitive here and also accepts numeric text. A
					// prefixed name that does not parse falls through and is treated as an
					// ordinary custom function name.
					if(name.Length > 1 && (name[0] == '#' || name[0] == '@') && Enum.TryParse(name.Substring(1), out conditionFilter)) {
						// An Expression filter carries its criteria as a string in the last
						// argument. That text is parsed and converted in its place, so the result
						// looks like the expression itself and not like a filter call.
						if(conditionFilter == ConditionFilterType.Expression) {
							if(arguments.Count != 2 && arguments.Count != 3)
								throw new NotSupportedException();
							// AsValue runs the second delegate when the last argument is not a
							// value node, so a non-value expression argument throws
							// NotSupportedException.
							string expression = arguments[arguments.Count - 1].AsValue<object>(x => x, () => { throw new NotSupportedException(); }) as string;
							if(expression == null)
								throw new NotSupportedException();
							CriteriaOperator expressionOperator = CriteriaOperator.TryParse(expression);
							if(ReferenceEquals(expressionOperator, null))
								throw new NotSupportedException();
							return expressionOperator.ToFilteringPanelCriteria();
						}
						// Each filter shape takes its arguments from the end of the list. This
						// allows one optional leading argument, so counts of 2 or 3, 1 or 2, and 3
						// or 4 are accepted, and any extra first argument is ignored.
						return FilteringPanel(conditionFilter).Match(
							function => {
								// For Top/Bottom filters the argument before last is the tested
								// expression and the last is the count. For example, "#TopValues"
								// over [Price, 10] becomes Price In Top("10 items"), while
								// "#MostFrequent" with 10 gives "10%".
								if(arguments.Count != 2 && arguments.Count != 3)
									throw new NotSupportedException();
								string arg = conditionFilter == ConditionFilterType.TopValues || conditionFilter == ConditionFilterType.BottomValues ? "{0} items" : "{0}%";
								object countValue = arguments[arguments.Count - 1].AsValue<object>(x => x, null);
								return FilteringPanelCriteria.BinaryInfixFunction(
									arguments[arguments.Count - 2],
									BinaryInfixFunction.In,
									FilteringPanelCriteria.PrefixFunction(Either.AsRight(function), FilteringPanelCriteria.Value(string.Format(arg, countValue)).YieldToArray()));
							},
							function => {
								// Above/below-average, unique and duplicate filters need only the
								// tested expression, which is the last argument.
								if(arguments.Count != 1 && arguments.Count != 2)
									throw new NotSupportedException();
								return FilteringPanelCriteria.UnaryPostfixFunction(arguments[arguments.Count - 1], Either.AsRight(function));
							},
							function => {
								// Between and NotBetween use the last three arguments in the order
								// test expression, lower bound, upper bound.
								if(arguments.Count != 3 && arguments.Count != 4)
									throw new NotSupportedException();
								return FilteringPanelCriteria.TernaryFunction(arguments[arguments.Count - 3], function, arguments[arguments.Count - 2], arguments[arguments.Count - 1]);
							},
							function => {
								// Comparison filters use the last two arguments as left and right
								// operands of the mapped operator.
								if(arguments.Count != 2 && arguments.Count != 3)
									throw new NotSupportedException();
								return FilteringPanelCriteria.BinaryOperator(arguments[arguments.Count - 2], function, arguments[arguments.Count - 1]);
							});
					}
					// Only a one-argument call can take a postfix form, because the decoded name
					// applies to a single operand. With any other count, or a name that does not
					// decode, the call becomes a prefix function under its raw name.
					if(arguments.Count == 1) {
						CustomUnaryPostfixFunction? customUnaryPostfixFunction = AsCustomUnaryPostfixFunction(name);
						if(customUnaryPostfixFunction != null)
							return FilteringPanelCriteria.UnaryPostfixFunction(arguments[0], Either.AsLeft(customUnaryPostfixFunction.Value));
					}
					// The generic fallback keeps the name exactly as written, including any '$',
					// '#' or '@' prefix, with all the converted arguments.
					return FilteringPanelCriteria.PrefixFunction(Either.AsLeft(name), arguments);
				} else {
					// Built-in functions are converted according to their layout. Operand counts
					// are checked here because the table in FilteringPanel only records layout and
					// not arity.
					return FilteringPanel(op.OperatorType).Match(
						function => FilteringPanelCriteria.PrefixFunction(Either.AsRight(function), op.Operands.Select(x => x.ToFilteringPanelCriteria())),
						function => {
							// A postfix form needs exactly one operand. IsNull with any other
							// count becomes a prefix IsNull over all operands, while other postfix
							// functions with the wrong count throw.
							if(op.Operands.Count != 1) {
								if(function == UnaryPostfixFunction.IsNull)
									return FilteringPanelCriteria.PrefixFunction(Either.AsRight(PrefixFunction.IsNull), op.Operands.Select(x => x.ToFilteringPanelCriteria()));
								throw new NotSupportedException();
							}
							return FilteringPanelCriteria.UnaryPostfixFunction(op.Operands[0].ToFilteringPanelCriteria(), Either.AsRight(function));
						},
						function => {
							// An infix form needs exactly two operands. Concat with any other
							// count, for example three strings, becomes a prefix Concat, and other
							// infix functions with the wrong count throw.
							if(op.Operands.Count != 2) {
								if(function == BinaryInfixFunction.Concat)
									return FilteringPanelCriteria.PrefixFunction(Either.AsRight(PrefixFunction.Concat), op.Operands.Select(x => x.ToFilteringPanelCriteria()));
								throw new NotSupportedException();
							}
							return FilteringPanelCriteria.BinaryInfixFunction(op.Operands[0].ToFilteringPanelCriteria(), function, op.Operands[1].ToFilteringPanelCriteria());
						},
						function => {
							// Binary functions with a prefix, the DateDiff* family, need exactly
							// two operands in their original order.
							if(op.Operands.Count != 2)
								throw new NotSupportedException();
							return FilteringPanelCriteria.BinaryFunctionWithPrefix(function, op.Operands[0].ToFilteringPanelCriteria(), op.Operands[1].ToFilteringPanelCriteria());
						},
						function => {
							// Binary functions with a suffix, the unit-specific Add* family, also
							// need exactly two operands. The first is the value being shifted and
							// the second is the amount.
							if(op.Operands.Count != 2)
								throw new NotSupportedException();
							return FilteringPanelCriteria.BinaryFunctionWithSuffix(function, op.Operands[0].ToFilteringPanelCriteria(), op.Operands[1].ToFilteringPanelCriteria());
						}
					);
				}
			}
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(GroupOperator op) {
				// The group type, And or Or, is kept and each member is converted in order. An
				// empty operand list gives an empty group.
				return FilteringPanelCriteria.Group(op.OperatorType, op.Operands.Select(x => x.ToFilteringPanelCriteria()));
			}
			FilteringPanelCriteria ICriteriaVisitor<FilteringPanelCriteria>.Visit(OperandValue op) {
				// The value is passed through unchanged, including null.
				return FilteringPanelCriteria.Value(op.Value);
			}
			FilteringPanelCriteria IClientCriteriaVisitor<FilteringPanelCriteria>.Visit(OperandProperty op) {
				// Only the property name is kept.
				return FilteringPanelCriteria.Property(op.PropertyName);
			}
			/// <summary>
			/// The aggregate function is built first, then placed in a wider node based on what is
			/// present: alone when there is no collection, as infix Aggregate with the collection,
			/// or as ternary Aggregate with the collection and its condition.
			/// </summary>
			FilteringPanelCriteria IClientCriteriaVisitor<FilteringPanelCriteria>.Visit(AggregateOperand op) {
				Either<string, PrefixFunction> functionOrName;
				IEnumerable<CriteriaOperator> operands;
				// Custom aggregates are identified by name and have their own operand list.
				// Built-in ones go through FilteringPanel(Aggregate), which would throw for
				// Custom.
				if(op.AggregateType == Aggregate.Custom) {
					functionOrName = Either.AsLeft(op.CustomAggregateName);
					operands = op.CustomAggregateOperands;
				} else {
					functionOrName = Either.AsRight(FilteringPanel(op.AggregateType));
					// Aggregates such as Count or Exists may have no aggregated expression.
					// YieldIfNotNull then yields no operands, giving a prefix function with no
					// arguments.
					operands = op.AggregatedExpression.YieldIfNotNull();
				}
				var function = FilteringPanelCriteria.PrefixFunction(functionOrName, operands.Select(x => x.ToFilteringPanelCriteria()));
				// With no collection property the aggregate stands alone, so the condition is not
				// examined at all.
				if(ReferenceEquals(op.CollectionProperty, null))
					return function;
				if(ReferenceEquals(op.Condition, null))
					return FilteringPanelCriteria.BinaryInfixFunction(function, BinaryInfixFunction.Aggregate, op.CollectionProperty.ToFilteringPanelCriteria());
				return FilteringPanelCriteria.TernaryFunction(function, TernaryFunction.Aggregate, op.CollectionProperty.ToFilteringPanelCriteria(), op.Condition.ToFilteringPanelCriteria());
			}
			/// <summary>
			/// Join operands have no layout in this model, so converting any tree that contains one
			/// fails.
			/// </summary>
			FilteringPanelCriteria IClientCriteriaVisitor<FilteringPanelCriteria>.Visit(JoinOperand op) {
				throw new NotSupportedException();
			}
		}
	}
}
