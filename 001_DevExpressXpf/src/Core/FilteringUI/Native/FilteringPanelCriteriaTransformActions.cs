/*
 * Negates and simplifies the criteria trees behind the filtering panel. The Inverse overloads map
 * each operator or function kind to its logical opposite, returning an empty Option when there is
 * none. The TernaryFunction overload throws instead. The criteria-level Inverse combines them to
 * push a negation into a node, returning null when any part cannot be negated. Simplify works
 * bottom-up: it simplifies children through Change, then rewrites the node itself, handing And
 * groups to SimplifyAndGroup and Or groups to SimplifyOrGroup. Those two merge related operands.
 * Every method is a static extension, and no state is kept between calls.
 */
namespace DevExpress.Xpf.Core.FilteringUI.Native
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Linq;
    using DevExpress.Data.Filtering;
    using DevExpress.Mvvm.Native;

    /// <summary>
    /// Holds only static extension methods; callers reach the rewrites through Inverse and
    /// Simplify.
    /// </summary>
    static class FilteringPanelCriteriaTransformActions
    {
        /// <summary>
        /// Negates a custom postfix function by swapping Is and IsNot while keeping Name and
        /// IsPredefinedFilter. The To kind has no opposite and yields Empty, and any other kind
        /// throws. The swap is also refused when exactly one of the two forms has display
        /// attributes.
        /// </summary>
        static Option<CustomUnaryPostfixFunction> Inverse(this CustomUnaryPostfixFunction function)
        {
            if(function.Kind == CustomUnaryPostfixFunctionKind.To)
                return Option<CustomUnaryPostfixFunction>.Empty;

            CustomUnaryPostfixFunction result;

            switch(function.Kind)
            {
                case CustomUnaryPostfixFunctionKind.Is:
                    result = new CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind.IsNot, function.Name, function.IsPredefinedFilter);
                    break;
                case CustomUnaryPostfixFunctionKind.IsNot:
                    result = new CustomUnaryPostfixFunction(CustomUnaryPostfixFunctionKind.Is, function.Name, function.IsPredefinedFilter);
                    break;
                default:
                    throw new InvalidOperationException();
            }

            // Looks up the custom function registered under each form's string text, so the
            // original and its negation can be compared for display support.
            var hasDisplayText = CriteriaOperator.GetCustomFunction(function.ToString()) is ICustomFunctionDisplayAttributes;
            var invertedHasDisplayText = CriteriaOperator.GetCustomFunction(result.ToString()) is ICustomFunctionDisplayAttributes;

            // Returns Empty when one form implements ICustomFunctionDisplayAttributes and the
            // other does not, so a negation never changes whether the function has display
            // attributes.
            if(hasDisplayText != invertedHasDisplayText)
                return Option<CustomUnaryPostfixFunction>.Empty;

            return result.AsOption();
        }

        /// <summary>
        /// Table of logical opposites for the built-in postfix functions. Each pair is listed in
        /// both directions, so inverting a listed kind twice returns the kind you started with.
        /// </summary>
        public static Option<UnaryPostfixFunction> Inverse(this UnaryPostfixFunction operatorType)
        {
            switch(operatorType)
            {
                case UnaryPostfixFunction.IsNull:
                    return UnaryPostfixFunction.IsNotNull.AsOption();
                case UnaryPostfixFunction.IsNotNull:
                    return UnaryPostfixFunction.IsNull.AsOption();
                case UnaryPostfixFunction.IsNullOrEmpty:
                    return UnaryPostfixFunction.IsNotNullOrEmpty.AsOption();
                case UnaryPostfixFunction.IsNotNullOrEmpty:
                    return UnaryPostfixFunction.IsNullOrEmpty.AsOption();
                case UnaryPostfixFunction.IsThisWeek:
                    return UnaryPostfixFunction.IsNotThisWeek.AsOption();
                case UnaryPostfixFunction.IsThisMonth:
                    return UnaryPostfixFunction.IsNotThisMonth.AsOption();
                case UnaryPostfixFunction.IsThisYear:
                    return UnaryPostfixFunction.IsNotThisYear.AsOption();
                case UnaryPostfixFunction.IsNextMonth:
                    return UnaryPostfixFunction.IsNotNextMonth.AsOption();
                case UnaryPostfixFunction.IsNextYear:
                    return UnaryPostfixFunction.IsNotNextYear.AsOption();
                case UnaryPostfixFunction.IsLastMonth:
                    return UnaryPostfixFunction.IsNotLastMonth.AsOption();
                case UnaryPostfixFunction.IsLastYear:
                    return UnaryPostfixFunction.IsNotLastYear.AsOption();
                case UnaryPostfixFunction.IsYearToDate:
                    return UnaryPostfixFunction.IsNotYearToDate.AsOption();
                case UnaryPostfixFunction.IsJanuary:
                    return UnaryPostfixFunction.IsNotJanuary.AsOption();
                case UnaryPostfixFunction.IsFebruary:
                    return UnaryPostfixFunction.IsNotFebruary.AsOption();
                case UnaryPostfixFunction.IsMarch:
                    return UnaryPostfixFunction.IsNotMarch.AsOption();
                case UnaryPostfixFunction.IsApril:
                    return UnaryPostfixFunction.IsNotApril.AsOption();
                case UnaryPostfixFunction.IsMay:
                    return UnaryPostfixFunction.IsNotMay.AsOption();
                case UnaryPostfixFunction.IsJune:
                    return UnaryPostfixFunction.IsNotJune.AsOption();
                case UnaryPostfixFunction.IsJuly:
                    return UnaryPostfixFunction.IsNotJuly.AsOption();
                case UnaryPostfixFunction.IsAugust:
                    return UnaryPostfixFunction.IsNotAugust.AsOption();
                case UnaryPostfixFunction.IsSeptember:
                    return UnaryPostfixFunction.IsNotSeptember.AsOption();
                case UnaryPostfixFunction.IsOctober:
                    return UnaryPostfixFunction.IsNotOctober.AsOption();
                case UnaryPostfixFunction.IsNovember:
                    return UnaryPostfixFunction.IsNotNovember.AsOption();
                case UnaryPostfixFunction.IsDecember:
                    return UnaryPostfixFunction.IsNotDecember.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalBeyondThisYear:
                    return UnaryPostfixFunction.IsNotOutlookIntervalBeyondThisYear.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalLaterThisYear:
                    return UnaryPostfixFunction.IsNotOutlookIntervalLaterThisYear.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalLaterThisMonth:
                    return UnaryPostfixFunction.IsNotOutlookIntervalLaterThisMonth.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalNextWeek:
                    return UnaryPostfixFunction.IsNotOutlookIntervalNextWeek.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalLaterThisWeek:
                    return UnaryPostfixFunction.IsNotOutlookIntervalLaterThisWeek.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalTomorrow:
                    return UnaryPostfixFunction.IsNotOutlookIntervalTomorrow.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalToday:
                    return UnaryPostfixFunction.IsNotOutlookIntervalToday.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalYesterday:
                    return UnaryPostfixFunction.IsNotOutlookIntervalYesterday.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalEarlierThisWeek:
                    return UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisWeek.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalLastWeek:
                    return UnaryPostfixFunction.IsNotOutlookIntervalLastWeek.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalEarlierThisMonth:
                    return UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisMonth.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalEarlierThisYear:
                    return UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisYear.AsOption();
                case UnaryPostfixFunction.IsOutlookIntervalPriorThisYear:
                    return UnaryPostfixFunction.IsNotOutlookIntervalPriorThisYear.AsOption();
                // From here on the negated forms map back to their positive counterparts,
                // mirroring the cases above.
                case UnaryPostfixFunction.IsNotThisWeek:
                    return UnaryPostfixFunction.IsThisWeek.AsOption();
                case UnaryPostfixFunction.IsNotThisMonth:
                    return UnaryPostfixFunction.IsThisMonth.AsOption();
                case UnaryPostfixFunction.IsNotThisYear:
                    return UnaryPostfixFunction.IsThisYear.AsOption();
                case UnaryPostfixFunction.IsNotNextMonth:
                    return UnaryPostfixFunction.IsNextMonth.AsOption();
                case UnaryPostfixFunction.IsNotNextYear:
                    return UnaryPostfixFunction.IsNextYear.AsOption();
                case UnaryPostfixFunction.IsNotLastMonth:
                    return UnaryPostfixFunction.IsLastMonth.AsOption();
                case UnaryPostfixFunction.IsNotLastYear:
                    return UnaryPostfixFunction.IsLastYear.AsOption();
                case UnaryPostfixFunction.IsNotYearToDate:
                    return UnaryPostfixFunction.IsYearToDate.AsOption();
                case UnaryPostfixFunction.IsNotJanuary:
                    return UnaryPostfixFunction.IsJanuary.AsOption();
                case UnaryPostfixFunction.IsNotFebruary:
                    return UnaryPostfixFunction.IsFebruary.AsOption();
                case UnaryPostfixFunction.IsNotMarch:
                    return UnaryPostfixFunction.IsMarch.AsOption();
                case UnaryPostfixFunction.IsNotApril:
                    return UnaryPostfixFunction.IsApril.AsOption();
                case UnaryPostfixFunction.IsNotMay:
                    return UnaryPostfixFunction.IsMay.AsOption();
                case UnaryPostfixFunction.IsNotJune:
                    return UnaryPostfixFunction.IsJune.AsOption();
                case UnaryPostfixFunction.IsNotJuly:
                    return UnaryPostfixFunction.IsJuly.AsOption();
                case UnaryPostfixFunction.IsNotAugust:
                    return UnaryPostfixFunction.IsAugust.AsOption();
                case UnaryPostfixFunction.IsNotSeptember:
                    return UnaryPostfixFunction.IsSeptember.AsOption();
                case UnaryPostfixFunction.IsNotOctober:
                    return UnaryPostfixFunction.IsOctober.AsOption();
                case UnaryPostfixFunction.IsNotNovember:
                    return UnaryPostfixFunction.IsNovember.AsOption();
                case UnaryPostfixFunction.IsNotDecember:
                    return UnaryPostfixFunction.IsDecember.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalBeyondThisYear:
                    return UnaryPostfixFunction.IsOutlookIntervalBeyondThisYear.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisYear:
                    return UnaryPostfixFunction.IsOutlookIntervalLaterThisYear.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisMonth:
                    return UnaryPostfixFunction.IsOutlookIntervalLaterThisMonth.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalNextWeek:
                    return UnaryPostfixFunction.IsOutlookIntervalNextWeek.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalLaterThisWeek:
                    return UnaryPostfixFunction.IsOutlookIntervalLaterThisWeek.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalTomorrow:
                    return UnaryPostfixFunction.IsOutlookIntervalTomorrow.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalToday:
                    return UnaryPostfixFunction.IsOutlookIntervalToday.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalYesterday:
                    return UnaryPostfixFunction.IsOutlookIntervalYesterday.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisWeek:
                    return UnaryPostfixFunction.IsOutlookIntervalEarlierThisWeek.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalLastWeek:
                    return UnaryPostfixFunction.IsOutlookIntervalLastWeek.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisMonth:
                    return UnaryPostfixFunction.IsOutlookIntervalEarlierThisMonth.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalEarlierThisYear:
                    return UnaryPostfixFunction.IsOutlookIntervalEarlierThisYear.AsOption();
                case UnaryPostfixFunction.IsNotOutlookIntervalPriorThisYear:
                    return UnaryPostfixFunction.IsOutlookIntervalPriorThisYear.AsOption();
            }
            
            // Any kind not listed has no opposite. Callers such as the criteria-level Inverse
            // treat Empty as "cannot be negated".
            return Option<UnaryPostfixFunction>.Empty;
        }
        
        /// <summary>
        /// Only IsSameDay and IsNotSameDay are paired. Every other prefix function, including Not,
        /// yields Empty.
        /// </summary>
        public static Option<PrefixFunction> Inverse(this PrefixFunction operatorType)
        {
            switch(operatorType)
            {
                case PrefixFunction.IsSameDay:
                    return PrefixFunction.IsNotSameDay.AsOption();
                case PrefixFunction.IsNotSameDay:
                    return PrefixFunction.IsSameDay.AsOption();
            }

            return Option<PrefixFunction>.Empty;
        }
        
        /// <summary>
        /// Logical negation, not operand swapping: not (a &lt; b) is a &gt;= b, so Less maps to
        /// GreaterOrEqual. Operators outside the six comparisons, such as Plus and Minus, yield
        /// Empty.
        /// </summary>
        public static Option<FilteringPanelOperator> Inverse(this FilteringPanelOperator operatorType)
        {
            switch(operatorType)
            {
                case FilteringPanelOperator.Equal:
                    return FilteringPanelOperator.NotEqual.AsOption();
                case FilteringPanelOperator.NotEqual:
                    return FilteringPanelOperator.Equal.AsOption();
                case FilteringPanelOperator.Less:
                    return FilteringPanelOperator.GreaterOrEqual.AsOption();
                case FilteringPanelOperator.Greater:
                    return FilteringPanelOperator.LessOrEqual.AsOption();
                case FilteringPanelOperator.GreaterOrEqual:
                    return FilteringPanelOperator.Less.AsOption();
                case FilteringPanelOperator.LessOrEqual:
                    return FilteringPanelOperator.Greater.AsOption();
            }

            return Option<FilteringPanelOperator>.Empty;
        }
        
        /// <summary>
        /// Gives the operator that keeps the meaning after the operands swap sides: a &lt; b equals
        /// b &gt; a, and Equal and NotEqual stay as they are. Simplify uses it to move a constant
        /// to the right-hand side.
        /// </summary>
        static Option<FilteringPanelOperator> Mirror(this FilteringPanelOperator operatorType)
        {
            switch(operatorType)
            {
                case FilteringPanelOperator.Equal:
                    return FilteringPanelOperator.Equal.AsOption();
                case FilteringPanelOperator.NotEqual:
                    return FilteringPanelOperator.NotEqual.AsOption();
                case FilteringPanelOperator.Less:
                    return FilteringPanelOperator.Greater.AsOption();
                case FilteringPanelOperator.Greater:
                    return FilteringPanelOperator.Less.AsOption();
                case FilteringPanelOperator.GreaterOrEqual:
                    return FilteringPanelOperator.LessOrEqual.AsOption();
                case FilteringPanelOperator.LessOrEqual:
                    return FilteringPanelOperator.GreaterOrEqual.AsOption();
            }

            return Option<FilteringPanelOperator>.Empty;
        }
        
        /// <summary>
        /// Pairs each text or membership function with its negated form. Every case is listed in
        /// both directions, and unlisted functions yield Empty.
        /// </summary>
        public static Option<BinaryInfixFunction> Inverse(this BinaryInfixFunction operatorType)
        {
            switch(operatorType)
            {
                case BinaryInfixFunction.Like:
                    return BinaryInfixFunction.NotLike.AsOption();
                case BinaryInfixFunction.NotLike:
                    return BinaryInfixFunction.Like.AsOption();
                case BinaryInfixFunction.Contains:
                    return BinaryInfixFunction.NotContains.AsOption();
                case BinaryInfixFunction.StartsWith:
                    return BinaryInfixFunction.NotStartsWith.AsOption();
                case BinaryInfixFunction.EndsWith:
                    return BinaryInfixFunction.NotEndsWith.AsOption();
                case BinaryInfixFunction.NotContains:
                    return BinaryInfixFunction.Contains.AsOption();
                case BinaryInfixFunction.NotStartsWith:
                    return BinaryInfixFunction.StartsWith.AsOption();
                case BinaryInfixFunction.NotEndsWith:
                    return BinaryInfixFunction.EndsWith.AsOption();
                case BinaryInfixFunction.In:
                    return BinaryInfixFunction.NotIn.AsOption();
                case BinaryInfixFunction.NotIn:
                    return BinaryInfixFunction.In.AsOption();
            }

            return Option<BinaryInfixFunction>.Empty;
        }

        /// <summary>
        /// Unlike the other overloads, this one returns a plain value and throws for anything but
        /// Between and NotBetween. Callers must only pass those two kinds.
        /// </summary>
        public static TernaryFunction Inverse(this TernaryFunction operatorType)
        {
            switch(operatorType)
            {
                case TernaryFunction.Between:
                    return TernaryFunction.NotBetween;
                case TernaryFunction.NotBetween:
                    return TernaryFunction.Between;
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Flips And to Or and anything else to And, which is the operator swap needed by De
        /// Morgan's laws when a group is negated.
        /// </summary>
        static GroupOperatorType Inverse(this GroupOperatorType operatorType)
        {
            return operatorType == GroupOperatorType.And ? GroupOperatorType.Or : GroupOperatorType.And;
        }

        /// <summary>
        /// Builds the logical negation of a criteria node, or returns null when it cannot be
        /// negated. Properties, values, unary operators and the two-argument function shapes always
        /// give null. Custom prefix functions give null as well. A null result tells Simplify to
        /// fall back to wrapping the node in Not.
        /// </summary>
        static FilteringPanelCriteria Inverse(this FilteringPanelCriteria criteria)
        {
            return criteria.Match(
                property => (FilteringPanelCriteria)null,
                value => null,
                (@operator, operands) =>
                {
                    // A group with no operator is a value list rather than a boolean expression,
                    // so it has no negation.
                    if(@operator == null)
                        return null;

                    // Negates the operands one by one, tracking whether the last negation
                    // succeeded, and stops at the first operand that yields null. The collected
                    // results are turned into a list.
                    var xs = operands.AsEnumerable().WithState(true).SelectUntil(
                        (a, _) =>
                        {
                            var result = a.Inverse();
                            return result.WithState(result != null);
                        },
                        inversed => !inversed,
                        x => x.ToList());

                    // A single operand that cannot be negated makes the whole group non-negatable.
                    // Partial negation would change the meaning of the group.
                    if(xs.State == false)
                        return null;

                    // De Morgan: (a = 1 And b > 2) becomes (a <> 1 Or b <= 2), with each operand
                    // already negated above.
                    return FilteringPanelCriteria.Group(@operator.Value.Inverse(), xs.Value);
                },
                (@operator, operand) => null,
                (left, @operator, right) => @operator.Inverse().Match(x => FilteringPanelCriteria.BinaryOperator(left, x, right), null),
                (argument, functions) =>
                {
                    // Negates each function in the list, keeping Left for custom functions and
                    // Right for built-in ones, until one has no opposite. The count check below
                    // detects that early stop.
                    var functionsOptions = functions.SelectWhile(f =>
                        f.Match(
                            x => x.Inverse().Apply(y => (Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>)Either.AsLeft(y)),
                            x => x.Inverse().Apply(y => (Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>)Either.AsRight(y)))).ToList();

                    if(functionsOptions.Count != functions.Count)
                        return null;

                    // A node with several functions on one argument means any of them, as
                    // SimplifyOrGroup shows when it merges Or operands into such a list. Its
                    // negation is therefore an And of single-function nodes: "x is this week or
                    // this month" becomes "x is not this week and x is not this month".
                    if(functions.Count > 1)
                        return FilteringPanelCriteria.Group(GroupOperatorType.And, functionsOptions.Select(x => FilteringPanelCriteria.UnaryPostfixFunction(argument, new Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>[] { x })));

                    return FilteringPanelCriteria.UnaryPostfixFunction(argument, functionsOptions);
                },
                (left, function, right) => function.Inverse().Match(x => FilteringPanelCriteria.BinaryInfixFunction(left, x, right), null),
                (function, arg1, arg2) => null,
                (function, arg1, arg2) => null,
                (arg1, function, arg2, arg3) => FilteringPanelCriteria.TernaryFunction(arg1, function.Inverse(), arg2, arg3),
                (function, arguments) =>
                {
                    // A custom prefix function is held as a string in Left and cannot be negated.
                    // A built-in one in Right is negated through the PrefixFunction table.
                    return function.Match(
                        _ => (FilteringPanelCriteria)null,
                        f =>
                        {
                            var invertedFunction = f.Inverse();
                            return invertedFunction.Match(
                                x => FilteringPanelCriteria.PrefixFunction((Either<string, PrefixFunction>)Either.AsRight(x), arguments),
                                null);
                        });
                });
        }

        /// <summary>
        /// Maps Plus to 1 and Minus to -1 so that nested unary signs can be combined by
        /// multiplication. Any other operator throws.
        /// </summary>
        static int Sign(this FilteringPanelOperator unaryOperator)
        {
            switch(unaryOperator)
            {
                case FilteringPanelOperator.Plus:
                    return 1;
                case FilteringPanelOperator.Minus:
                    return -1;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Rewrites a criteria tree into a simpler form with the same meaning. Children are
        /// simplified first through Change, so every case below sees operands that are already
        /// simplified.
        /// </summary>
        public static FilteringPanelCriteria Simplify(this FilteringPanelCriteria criteria)
        {
            criteria = criteria.Change(child => child.Simplify());
            return criteria.Match(
                property => criteria,
                value => criteria,
                (@operator, operands_) =>
                {
                    // Flattens nested groups that share this group's operator: And(a, And(b, c))
                    // becomes And(a, b, c). Iterating backwards keeps the indices valid after
                    // InsertRange and skips the freshly inserted children.
                    var operands = operands_.ToList();
                    for(var i = operands.Count - 1; i >= 0; i--)
                    {
                        var operand = operands[i];
                        if(operand.AsGroup((o, a) => o == @operator, () => false))
                        {
                            operands.RemoveAt(i);
                            operands.InsertRange(i, operand.GetChildren());
                        }
                    }

                    // Folds boolean constants, but only in real And/Or groups, since a value list
                    // has no operator.
                    if(@operator != null)
                    {
                        for(var i = operands.Count - 1; i >= 0; i--)
                            if(operands[i].AsValue(x => x is bool, () => false))
                            {
                                var value = operands[i].AsValue(x => (bool)x);
                                // A constant equal to the absorbing value (true in Or, false in
                                // And) decides the whole group. For example, And(x, false) returns
                                // the value false.
                                if(value == (@operator.Value == GroupOperatorType.Or))
                                    return FilteringPanelCriteria.Value(value);
                                // A neutral constant (true in And, false in Or) is dropped unless
                                // it is the last operand left. And(true) therefore survives and
                                // later collapses to true.
                                if(operands.Count != 1)
                                    operands.RemoveAt(i);
                            }
                    }

                    // Duplicate operands are removed, as judged by FilteringPanelCriteria
                    // equality, so Or(x = 1, x = 1) keeps one copy.
                    var group = FilteringPanelCriteria.Group(@operator, operands.Distinct());

                    var children = group.GetChildren();
                    // A group with one child means the same as that child, so the child is
                    // returned directly.
                    if(children.Count == 1)
                        return children[0];

                    if(@operator == GroupOperatorType.And)
                        return SimplifyAndGroup(children);

                    if(@operator == GroupOperatorType.Or)
                        return SimplifyOrGroup(children.ToList());

                    return group;
                },
                (@operator, operand) =>
                {
                    // Combines directly nested signs: Minus(Minus(x)) has sign product -1 * -1 = 1
                    // and becomes Plus(x). A sign of 0 means the operand is not a unary operator
                    // and the node is kept as is.
                    var sign = operand.AsUnaryOperator((o, _) => o.Sign(), () => 0);
                    if(sign == 0)
                        return FilteringPanelCriteria.UnaryOperator(@operator, operand);
                    return FilteringPanelCriteria.UnaryOperator(@operator.Sign() * sign > 0 ? FilteringPanelOperator.Plus : FilteringPanelOperator.Minus, operand.AsUnaryOperator((_, a) => a));
                },
                (left, @operator, right) =>
                {
                    // Puts a constant on the right by swapping the sides and mirroring the
                    // operator: 5 < x becomes x > 5. When both sides are values, no swap happens.
                    if(left.AsValue(_ => true, () => false) && !right.AsValue(_ => true, () => false))
                        Mirror(@operator).DoIfHasValue(x =>
                        {
                            @operator = x;

                            var temp = left;
                            left = right;
                            right = temp;
                        });

                    // Comparing against a boolean constant removes the comparison. The XOR is
                    // false exactly for "= true" and "<> false", which return the left side
                    // itself. "= false" and "<> true" return its negation.
                    if(@operator == FilteringPanelOperator.Equal || @operator == FilteringPanelOperator.NotEqual)
                        if(right.AsValue(x => x is bool, () => false))
                        {
                            if(!(@operator == FilteringPanelOperator.Equal ^ right.AsValue(x => (bool)x)))
                                return left;
                            // When the left side has no negation, it is wrapped in the Not prefix
                            // function instead. The Not case below removes that wrapper again
                            // whenever an inverse becomes available.
                            return left.Inverse() ?? FilteringPanelCriteria.PrefixFunction((Either<string, PrefixFunction>)Either.AsRight(PrefixFunction.Not), left.YieldToArray());
                        }

                    // A Less comparison against a date at midnight is rewritten as LessOrEqual
                    // against midnight of the previous day.
                    if(@operator == FilteringPanelOperator.Less)
                    {
                        if(right.AsValue(x => x is DateTime && ((DateTime)x).TimeOfDay == TimeSpan.Zero, () => false))
                        {
                            var newRightDate = right.AsValue(x => (DateTime)x);
                            // Nothing is earlier than DateTime.MinValue, so the comparison is
                            // always false. Subtracting a day from it would also throw.
                            if(newRightDate == DateTime.MinValue)
                                return FilteringPanelCriteria.Value(false);
                            newRightDate -= TimeSpan.FromDays(1);
                            return FilteringPanelCriteria.BinaryOperator(left, FilteringPanelOperator.LessOrEqual, FilteringPanelCriteria.Value(newRightDate));
                        }
                    }

                    return FilteringPanelCriteria.BinaryOperator(left, @operator, right);
                },
                (argument, function) => criteria, // Do not recurse into function parameters: they may not be used in visitors.
                (left, function, right) =>
                {
                    // An In or NotIn whose right side is a single criteria becomes Equal or
                    // NotEqual: x In y becomes x = y. The right side counts as single when it is
                    // neither a value list (a group with no operator) nor a prefix function.
                    if(function == BinaryInfixFunction.In || function == BinaryInfixFunction.NotIn)
                    {
                        var isEmpty = right.AsGroup( // This is actually non-boolean filter
                            (t, _) => t == null,
                            () => right.AsPrefixFunction((f, a) => true, () => false));
                        if(!isEmpty)
                            return FilteringPanelCriteria.BinaryOperator(left, function == BinaryInfixFunction.NotIn ? FilteringPanelOperator.NotEqual : FilteringPanelOperator.Equal, right);
                    }

                    return criteria; // Do not recurse into operators: they may not be used in visitors.
                },
                (function, arg1, arg2) => criteria, // Do not recurse into function parameters: they may not be used in visitors.
                (function, arg1, arg2) => criteria, // Do not recurse into function parameters: they may not be used in visitors.
                (arg1, function, arg2, arg3) =>
                {
                    // Between with equal bounds matches only that value, so "x between 3 and 3"
                    // becomes "x = 3". NotBetween with equal bounds becomes "<>" instead.
                    if(arg2 == arg3)
                        return FilteringPanelCriteria.BinaryOperator(arg1, function == TernaryFunction.NotBetween ? FilteringPanelOperator.NotEqual : FilteringPanelOperator.Equal, arg2);
                    return criteria; // Do not recurse into function parameters: they may not be used in visitors.
                },
                (function, arguments) =>
                {
                    // Not with exactly one argument is replaced by that argument's negation when
                    // one exists, so Not(x = 1) becomes x <> 1. Otherwise the Not node is kept.
                    if(function.Match(
                        _ => false,
                        x => x == PrefixFunction.Not)
                        && arguments.Count == 1)
                    {
                        var invertedFunction = arguments[0].Inverse();
                        if(invertedFunction != null)
                            return invertedFunction;
                    }
                    return criteria; // Do not recurse into function parameters: they may not be used in visitors.
                });
        }

        /// <summary>
        /// Merges range bounds in an And group. Each x &gt;= a is paired with the first x &lt;= b
        /// whose left side compares equal with ==. The lower bound is replaced by x Between a and
        /// b, or by x = a when a equals b, and the upper bound is removed.
        /// </summary>
        static FilteringPanelCriteria SimplifyAndGroup(ReadOnlyCollection<FilteringPanelCriteria> operands_)
        {
            // Only GreaterOrEqual and LessOrEqual count as bounds. Strict comparisons are left
            // untouched.
            var lowerBounds = operands_.Where(x => x.AsBinaryOperator((l, o, r) => o == FilteringPanelOperator.GreaterOrEqual, () => false)).ToList();
            var upperBounds = operands_.Where(x => x.AsBinaryOperator((l, o, r) => o == FilteringPanelOperator.LessOrEqual, () => false)).ToList();

            // Without at least one bound of each kind there is nothing to merge, and the operands
            // are regrouped unchanged.
            if(lowerBounds.Count == 0 || upperBounds.Count == 0)
                return FilteringPanelCriteria.Group(GroupOperatorType.And, operands_);

            // Pairs each lower bound with a matching upper bound on the same left expression.
            // Lower bounds without a partner become null and are filtered out.
            var good = lowerBounds.Select(lower => {
                var testExpr = lower.AsBinaryOperator((l, o, r) => l);
                var upperBound = upperBounds.Where(x => x.AsBinaryOperator((l, o, r) => l) == testExpr).FirstOrDefault();
                if(upperBound != null)
                    return new { lower, upper = upperBound };
                return null;
            }).Where(x => x != null).ToList();

            if(good.Count == 0)
                return FilteringPanelCriteria.Group(GroupOperatorType.And, operands_);

            var forSimplify = operands_.ToList();
            foreach(var g in good)
            {
                // When two lower bounds share one upper bound, the second Remove finds nothing and
                // simply returns false.
                forSimplify.Remove(g.upper);
                var right = g.lower.AsBinaryOperator((l, o, r) => r);
                var upper = g.upper.AsBinaryOperator((l, o, r) => r);
                // Example: x >= 1 And x <= 5 becomes x Between 1 and 5 in the lower bound's slot,
                // and x >= 3 And x <= 3 becomes x = 3.
                forSimplify[forSimplify.IndexOf(g.lower)] = upper == right
                    ? FilteringPanelCriteria.BinaryOperator(g.lower.AsBinaryOperator((l, o, r) => l), FilteringPanelOperator.Equal, right)
                    : FilteringPanelCriteria.TernaryFunction(g.lower.AsBinaryOperator((l, o, r) => l), TernaryFunction.Between, right, upper);
            }
            // The rebuilt operands are deduplicated again. A single remaining child is returned on
            // its own, as in the general group case.
            var result = FilteringPanelCriteria.Group(GroupOperatorType.And, forSimplify.Distinct());

            var children = result.GetChildren();
            if(children.Count == 1)
                return children[0];

            return result;
        }

        /// <summary>
        /// Merges Or operands that test the same argument. Each dictionary maps an argument to the
        /// index of the first operand seen for it, and later operands are folded into that slot and
        /// set to null. Key lookup relies on FilteringPanelCriteria equality and hashing.
        /// </summary>
        static FilteringPanelCriteria SimplifyOrGroup(List<FilteringPanelCriteria> operands)
        {
            var forSimplifyFunctions = new Dictionary<FilteringPanelCriteria, int>();
            var forSimplifyRanges = new Dictionary<FilteringPanelCriteria, int>();
            for(var i = 0; i < operands.Count; i++)
            {
                var operand = operands[i];

                // Postfix-function operands on the same argument are combined into one node. The
                // new functions are appended in order, skipping ones already present: x IsNull Or
                // x IsThisWeek becomes a single node with both functions.
                var postfixFunction = operand.AsUnaryPostfixFunction((a, _) => a, () => (FilteringPanelCriteria)null);
                if(postfixFunction != null)
                {
                    int operandIndex;
                    if(forSimplifyFunctions.TryGetValue(postfixFunction, out operandIndex))
                    {
                        var operandFunction = operand.AsUnaryPostfixFunction((_, o) => o);
                        var innerFunction = operands[operandIndex].AsUnaryPostfixFunction((_, o) => o);
                        operands[operandIndex] = FilteringPanelCriteria.UnaryPostfixFunction(postfixFunction, innerFunction.Concat(operandFunction.Where(x => !innerFunction.Contains(x))));

                        operands[i] = null;
                    }
                    else
                        forSimplifyFunctions.Add(postfixFunction, i);

                    // Postfix-function operands never take part in the value merge below.
                    continue;
                }

                // Only x = v and x In (...) supply an argument for value merging. Every other
                // operand yields null and is left as it is.
                var argument = operand.AsBinaryOperator(
                    (l, o, _) =>
                    {
                        if(o != FilteringPanelOperator.Equal)
                            return null;
                        return l;
                    },
                    () => operand.AsBinaryInfixFunction(
                        (l, o, _) =>
                        {
                            if(o != BinaryInfixFunction.In)
                                return null;
                            return l;
                        },
                        () => null));
                if(argument != null)
                {
                    int operandIndex;
                    if(forSimplifyRanges.TryGetValue(argument, out operandIndex))
                    {
                        // An Equal operand contributes its one right-hand value, and an In operand
                        // contributes the children of its value list.
                        var operandValues = operand.AsBinaryOperator<IEnumerable<FilteringPanelCriteria>>((l, o, r) => new[] { r }, () => operand.AsBinaryInfixFunction((l, o, r) => r.GetChildren()));
                        var innerValues = operands[operandIndex].AsBinaryOperator<IEnumerable<FilteringPanelCriteria>>((l, o, r) => new[] { r }, () => operands[operandIndex].AsBinaryInfixFunction((l, o, r) => r.GetChildren()));
                        // Example: x = 1 Or x In (2, 3) Or x = 1. The second operand widens the
                        // first to x In (1, 2, 3), and the third adds nothing new after Distinct.
                        var unionValues = innerValues.Concat(operandValues).Distinct().ToList();

                        // A single distinct value stays an Equal. Several values become In over a
                        // group with no operator, which is the value-list form that the In check
                        // in Simplify expects.
                        operands[operandIndex] = unionValues.Count == 1
                            ? FilteringPanelCriteria.BinaryOperator(argument, FilteringPanelOperator.Equal, unionValues[0])
                            : FilteringPanelCriteria.BinaryInfixFunction(argument, BinaryInfixFunction.In, FilteringPanelCriteria.Group(null, unionValues));
                        operands[i] = null;
                    }
                    else
                        forSimplifyRanges.Add(argument, i);
                }
            }

            // The slots emptied by merges are dropped, and a lone survivor is returned without its
            // Or wrapper.
            var result = FilteringPanelCriteria.Group(GroupOperatorType.Or, operands.Where(x => x != null));

            var children = result.GetChildren();
            if(children.Count == 1)
                return children[0];

            return result;
        }
    }
}
