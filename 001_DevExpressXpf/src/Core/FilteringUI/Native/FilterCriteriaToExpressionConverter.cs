/*
 * Declares only enums and holds no conversion logic. They group the function names of filter
 * criteria by operand count and, going by the enum names, by where a name stands relative to its
 * operands; a last enum gives the leading-word kinds of custom unary postfix functions. No member
 * has an explicit value, so each enum numbers its members from 0 in declaration order, and
 * inserting a member renumbers every member after it. A name can recur across enums, as Concat,
 * IsNull and Aggregate do, and each occurrence is a separate value of a separate type.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Utils;
using DevExpress.Xpf.Core.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
	/// <summary>
	/// Mixes unary, multi-argument and argument-free names in one list. With implicit numbering,
	/// IsSameDay is 0, Round is 39 and Now is 40.
	/// </summary>
	enum PrefixFunction {
		IsSameDay,
		IsNotSameDay,
		BitwiseNot,
		Rnd,
		Not,
		Len,
		Upper,
		Lower,
		Abs,
		Sqr,
		Cos,
		Sin,
		Atn,
		Exp,
		Log,
		Tan,
		Reverse,
		Sign,
		Ceiling,
		Floor,
		Ascii,
		Char,
		Acos,
		Asin,
		Cosh,
		Log10,
		Sinh,
		Tanh,
		Concat,
		Max,
		Min,
		Atn2,
		CharIndex,
		Replace,
		Iif,
		Trim,
		Insert,
		Remove,
		Power,
		Round,

		Now,
		UtcNow,
		Today,

		PadLeft,
		PadRight,
		LocalDateTimeThisYear,
		LocalDateTimeThisMonth,
		LocalDateTimeLastWeek,
		LocalDateTimeThisWeek,
		LocalDateTimeYesterday,
		LocalDateTimeToday,
		LocalDateTimeNow,
		LocalDateTimeTomorrow,
		LocalDateTimeDayAfterTomorrow,
		LocalDateTimeNextWeek,
		LocalDateTimeTwoWeeksAway,
		LocalDateTimeNextMonth,
		LocalDateTimeNextYear,
		LocalDateTimeTwoMonthsAway,
		LocalDateTimeTwoYearsAway,
		LocalDateTimeLastMonth,
		LocalDateTimeLastYear,
		LocalDateTimeYearBeforeToday,
		GetDate,
		GetMilliSecond,
		GetSecond,
		GetMinute,
		GetHour,
		GetDay,
		GetMonth,
		GetYear,
		GetDayOfWeek,
		GetDayOfYear,
		GetTimeOfDay,

		Substring,
		IsNull,
		Exists,
		Count,
		Avg,
		Sum,
		Single,
		Top,
		Bottom
	}

	/// <summary>
	/// DateDiff names, one per time unit from ticks to years.
	/// </summary>
	enum BinaryFunctionWithPrefix {
		DateDiffTick,
		DateDiffSecond,
		DateDiffMilliSecond,
		DateDiffMinute,
		DateDiffHour,
		DateDiffDay,
		DateDiffMonth,
		DateDiffYear,
	}

	/// <summary>
	/// Add-interval names, one per time unit in ascending order from ticks to years.
	/// </summary>
	enum BinaryFunctionWithSuffix {
		AddTicks,
		AddMilliSeconds,
		AddSeconds,
		AddMinutes,
		AddHours,
		AddDays,
		AddMonths,
		AddYears,
	}

	enum BinaryInfixFunction {
		BitwiseAnd,
		BitwiseOr,
		BitwiseXor,
		Like,
		NotLike,
		Concat,
		StartsWith,
		EndsWith,
		Contains,
		NotStartsWith,
		NotEndsWith,
		NotContains,
		BigMul,
		AddTimeSpan,
		In,
		NotIn,
		Aggregate,
	}

	enum TernaryFunction {
		Between,
		NotBetween,
		Aggregate
	}

	/// <summary>
	/// Postfix tests and conversions. With implicit numbering, IsThisWeek is 10. The twenty month
	/// and period tests run to 29, and the thirteen Outlook-interval tests fill 30 to 42.
	/// IsNotThisWeek is therefore 43, or 10 + 20 + 13, and Duplicate, the last member, is 79.
	/// </summary>
	enum UnaryPostfixFunction {
		IsNull,
		IsNotNull,

		IsNullOrEmpty,
		IsNotNullOrEmpty,

		ToStr,
		ToInt,
		ToLong,
		ToFloat,
		ToDouble,
		ToDecimal,
		IsThisWeek,
		IsThisMonth,
		IsThisYear,
		IsNextMonth,
		IsNextYear,
		IsLastMonth,
		IsLastYear,
		IsYearToDate,
		IsJanuary,
		IsFebruary,
		IsMarch,
		IsApril,
		IsMay,
		IsJune,
		IsJuly,
		IsAugust,
		IsSeptember,
		IsOctober,
		IsNovember,
		IsDecember,

		IsOutlookIntervalBeyondThisYear,
		IsOutlookIntervalLaterThisYear,
		IsOutlookIntervalLaterThisMonth,
		IsOutlookIntervalNextWeek,
		IsOutlookIntervalLaterThisWeek,
		IsOutlookIntervalTomorrow,
		IsOutlookIntervalToday,
		IsOutlookIntervalYesterday,
		IsOutlookIntervalEarlierThisWeek,
		IsOutlookIntervalLastWeek,
		IsOutlookIntervalEarlierThisMonth,
		IsOutlookIntervalEarlierThisYear,
		IsOutlookIntervalPriorThisYear,

		/// <summary>
		/// Mirrors the block from IsThisWeek to IsDecember member for member and in the same order,
		/// as the IsNotOutlookInterval block below mirrors the IsOutlookInterval block.
		/// </summary>
		IsNotThisWeek,
		IsNotThisMonth,
		IsNotThisYear,
		IsNotNextMonth,
		IsNotNextYear,
		IsNotLastMonth,
		IsNotLastYear,
		IsNotYearToDate,
		IsNotJanuary,
		IsNotFebruary,
		IsNotMarch,
		IsNotApril,
		IsNotMay,
		IsNotJune,
		IsNotJuly,
		IsNotAugust,
		IsNotSeptember,
		IsNotOctober,
		IsNotNovember,
		IsNotDecember,

		IsNotOutlookIntervalBeyondThisYear,
		IsNotOutlookIntervalLaterThisYear,
		IsNotOutlookIntervalLaterThisMonth,
		IsNotOutlookIntervalNextWeek,
		IsNotOutlookIntervalLaterThisWeek,
		IsNotOutlookIntervalTomorrow,
		IsNotOutlookIntervalToday,
		IsNotOutlookIntervalYesterday,
		IsNotOutlookIntervalEarlierThisWeek,
		IsNotOutlookIntervalLastWeek,
		IsNotOutlookIntervalEarlierThisMonth,
		IsNotOutlookIntervalEarlierThisYear,
		IsNotOutlookIntervalPriorThisYear,


		AboveAverage,
		BelowAverage,
		Unique,
		Duplicate,
	}

	/// <summary>
	/// The three kinds match the leading words that UnaryPostfixFunction members begin with, Is,
	/// IsNot and To; every name that begins with IsNot also begins with Is.
	/// </summary>
	enum CustomUnaryPostfixFunctionKind {
		Is,
		IsNot,
		To,
	}
}
