/*
 * Represents a filter expression as an immutable tree of nodes. Each node is tagged with a kind
 * and keeps its parts in three shared slots: a child array, an integer operator code and one
 * untyped object. Static factories pack typed arguments into those slots, and Match, the As*
 * accessors and GetChildren unpack them with matching casts, so each kind must be written and read
 * the same way. Change builds modified copies rather than mutating a node. Equality, hashing and
 * ToString all recurse through the tree, and all of them take the Id into account.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
  
    /// <summary>
    /// The constructor is private, so nodes are built only through the static factories; the same
    /// slots mean different things for each kind.
    /// </summary>
    sealed class FilteringPanelCriteria {
        /// <summary>
        /// Records which factory built the node and therefore how children, operatorType and name
        /// must be read back.
        /// </summary>
        enum CriteriaExpressionType {
            Property,
            Value,
            BinaryOperator,
            UnaryOperator,
            UnaryPostfixFunction,
            BinaryFunctionWithPrefix,
            BinaryFunctionWithSuffix,
            BinaryInfixFunction,
            PrefixFunction,
            Group,
            TernaryFunction,
        }

        /// <summary>
        /// Fixed at construction; every dispatch below switches on it.
        /// </summary>
        readonly CriteriaExpressionType type;
        /// <summary>
        /// Null for Property and Value nodes. Otherwise it holds 1 child for the unary kinds, 2 for
        /// the binary kinds, 3 for TernaryFunction, and any count for Group and PrefixFunction;
        /// Match indexes it by these fixed positions.
        /// </summary>
        readonly FilteringPanelCriteria[] children;
        /// <summary>
        /// Holds the kind's enum value cast to Int32, or -1 when there is none: Property, Value,
        /// UnaryPostfixFunction, a Group built with a null operator, and a PrefixFunction given a
        /// custom name.
        /// </summary>
        readonly Int32 operatorType;
        /// <summary>
        /// Carries the property name, the constant value, the list of postfix functions or the
        /// custom prefix function name, depending on the kind; null otherwise.
        /// </summary>
        readonly object name;
        /// <summary>
        /// Defaults to -1 in every factory. It takes part in ==, GetHashCode and ToString, so two
        /// structurally identical trees with different Ids are unequal.
        /// </summary>
        public readonly Int32 Id;
         
        /// <summary>
        /// The property name goes into the name slot and is read back with a string cast.
        /// </summary>
        public static FilteringPanelCriteria Property(string name, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.Property, null, -1, name, id);
        }
        public static FilteringPanelCriteria Value(object value, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.Value, null, -1, value, id);
        }
        /// <summary>
        /// Left and right become children 0 and 1, and the operator is kept as its Int32 value;
        /// Match casts it back to FilteringPanelOperator, the same enum UnaryOperator uses.
        /// </summary>
        public static FilteringPanelCriteria BinaryOperator(FilteringPanelCriteria left, FilteringPanelOperator type, FilteringPanelCriteria right, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.BinaryOperator, new[] { left, right }, (Int32)type, null, id);
        }
        public static FilteringPanelCriteria UnaryOperator(FilteringPanelOperator type, FilteringPanelCriteria operand, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.UnaryOperator, new[] { operand }, (Int32)type, null, id);
        }
        /// <summary>
        /// Wraps the single function in a one-element array; arrays implement IList&lt;T&gt;, which
        /// is the type Match casts this slot back to.
        /// </summary>
        public static FilteringPanelCriteria UnaryPostfixFunction(FilteringPanelCriteria argument, Either<CustomUnaryPostfixFunction, UnaryPostfixFunction> type, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.UnaryPostfixFunction, new[] { argument }, -1, new[] { type }, id);
        }
        /// <summary>
        /// ToList takes a snapshot of the sequence, so later changes to the caller's source do not
        /// reach the node.
        /// </summary>
        public static FilteringPanelCriteria UnaryPostfixFunction(FilteringPanelCriteria argument, IEnumerable<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>> type, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.UnaryPostfixFunction, new[] { argument }, -1, type.ToList(), id);
        }
        public static FilteringPanelCriteria BinaryInfixFunction(FilteringPanelCriteria argument1, BinaryInfixFunction type, FilteringPanelCriteria argument2, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.BinaryInfixFunction, new[] { argument1, argument2 }, (Int32)type, null, id);
        }
        /// <summary>
        /// A custom function name goes into name with operatorType -1; a built-in PrefixFunction
        /// goes into operatorType with name null. Readers tell the two apart by testing name for
        /// null.
        /// </summary>
        public static FilteringPanelCriteria PrefixFunction(Either<string, PrefixFunction> type, IEnumerable<FilteringPanelCriteria> arguments, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.PrefixFunction, arguments.ToArray(), type.Match(_ => -1, x => (Int32)x), type.Match(x => x, _ => null), id);
        }
        /// <summary>
        /// A null operator is stored as -1 and read back as null by Match and AsGroup; ToString
        /// then joins the operands with a single space.
        /// </summary>
        public static FilteringPanelCriteria Group(GroupOperatorType? type, IEnumerable<FilteringPanelCriteria> operands, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.Group, operands.ToArray(), type.HasValue ? (Int32)type.Value : -1, null, id);
        }
        public static FilteringPanelCriteria BinaryFunctionWithPrefix(BinaryFunctionWithPrefix type, FilteringPanelCriteria argument1, FilteringPanelCriteria argument2, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.BinaryFunctionWithPrefix, new[] { argument1, argument2 }, (Int32)type, null, id);
        }
        public static FilteringPanelCriteria BinaryFunctionWithSuffix(BinaryFunctionWithSuffix type, FilteringPanelCriteria argument1, FilteringPanelCriteria argument2, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.BinaryFunctionWithSuffix, new[] { argument1, argument2 }, (Int32)type, null, id);
        }

        /// <summary>
        /// The first argument comes before the function type here, and Match hands them back in the
        /// same order.
        /// </summary>
        public static FilteringPanelCriteria TernaryFunction(FilteringPanelCriteria argument1, TernaryFunction type, FilteringPanelCriteria argument2, FilteringPanelCriteria argument3, Int32 id = -1) {
            return new FilteringPanelCriteria(CriteriaExpressionType.TernaryFunction, new[] { argument1, argument2, argument3 }, (Int32)type, null, id);
        }

        /// <summary>
        /// Wraps the live child array without copying it. Property and Value nodes hold null
        /// children, which the ReadOnlyCollection constructor rejects with ArgumentNullException,
        /// so call this only on nodes that have children.
        /// </summary>
        public ReadOnlyCollection<FilteringPanelCriteria> GetChildren() {
            return new ReadOnlyCollection<FilteringPanelCriteria>(children);
        }
        
        /// <summary>
        /// Maps each child through the function into a copy of the array, keeping the kind,
        /// operator and name. The Id is not carried over: it becomes the id argument, -1 by
        /// default.
        /// </summary>
        public FilteringPanelCriteria Change(Func<FilteringPanelCriteria, FilteringPanelCriteria> changeChildren, Int32 id = -1) {
            return Change(children => {
                for(var i = 0; i < children.Length; i++) {
                    children[i] = changeChildren(children[i]);
                }
            }, id);
        }

        /// <summary>
        /// Copies the child array before handing it to the action, so the action may overwrite
        /// slots while the original node stays unchanged. For leaf nodes the action is never
        /// called. The name object is shared by reference with the new node.
        /// </summary>
        public FilteringPanelCriteria Change(Action<FilteringPanelCriteria[]> changeChildren = null, Int32 id = -1) {
            var newChildren = children == null ? null : new FilteringPanelCriteria[children.Length];
            if(newChildren != null) {
                children.CopyTo(newChildren, 0);
                if(changeChildren != null)
                    changeChildren(newChildren);
            }
            // Example: calling Change() on a node with Id 5 yields an otherwise identical node
            // with Id -1. That node compares unequal to the original, because == checks Id first.
            return new FilteringPanelCriteria(type, newChildren, operatorType, name, id);
        }

        /// <summary>
        /// Stores the slots as given, without copying the child array; each factory passes a fresh
        /// array and Change passes its own copy.
        /// </summary>
        FilteringPanelCriteria(CriteriaExpressionType type, FilteringPanelCriteria[] children, Int32 operatorType, object name, Int32 id) {
            this.type = type;
            this.children = children;
            this.operatorType = operatorType;
            this.name = name;
            this.Id = id;
        }

        /// <summary>
        /// Two null references are equal and a single null is not; otherwise both the Id and the
        /// whole tree must match.
        /// </summary>
        public static bool operator ==(FilteringPanelCriteria a, FilteringPanelCriteria b) {
            var ae = ReferenceEquals(a, null);
            var be = ReferenceEquals(b, null);
            if(ae && be)
                return true;
            if(ae || be)
                return false;
            // Dispatches on a's kind; each handler asks b through the As* accessor of the same
            // kind and returns false when b's kind differs. Children are compared with this same
            // operator, so the check recurses down both trees. Values use Object.Equals, and lists
            // must match in count and pairwise. Example: Value(1) and Value(1, 2) differ only by
            // Id and are unequal.
            return a.Id == b.Id && a.Match(x => b.AsProperty(y => x == y, () => false), x => b.AsValue(y => Object.Equals(x, y), () => false), (ox, ax) => b.AsGroup((oy, ay) => ox == oy && ax.Count == ay.Count && ax.Zip(ay, (u, v) => u == v).All(z => z), () => false), (ox, ax) => b.AsUnaryOperator((oy, ay) => ox == oy && ax == ay, () => false), (lx, ox, rx) => b.AsBinaryOperator((ly, oy, ry) => ox == oy && lx == ly && rx == ry, () => false), (ax, ox) => b.AsUnaryPostfixFunction<bool>((ay, oy) => ox.Count == oy.Count && ax == ay && ox.Zip(oy, (u, v) => u == v).All(z => z), () => false), (lx, ox, rx) => b.AsBinaryInfixFunction((ly, oy, ry) => ox == oy && lx == ly && rx == ry, () => false), (ox, lx, rx) => b.AsBinaryFunctionWithPrefix((oy, ly, ry) => ox == oy && lx == ly && rx == ry, () => false), (ox, lx, rx) => b.AsBinaryFunctionWithSuffix((oy, ly, ry) => ox == oy && lx == ly && rx == ry, () => false), (px, ox, lx, rx) => b.AsTernaryFunction((py, oy, ly, ry) => ox == oy && px == py && lx == ly && rx == ry, () => false), (ox, ax) => b.AsPrefixFunction((oy, ay) => ox == oy && ax.Count == ay.Count && ax.Zip(ay, (u, v) => u == v).All(z => z), () => false));
        }

        /// <summary>
        /// Mixes in the Id, the kind and the same per-kind parts that == compares, with list parts
        /// hashed as whole lists. A null value hashes as HashCodeHelper.NullHash.
        /// </summary>
        public override int GetHashCode() {
            return HashCodeHelper.Combine(Id.GetHashCode(), type.GetHashCode(), Match(x => x.GetHashCode(), x => x != null ? x.GetHashCode() : HashCodeHelper.NullHash, (ox, ax) => HashCodeHelper.CalculateGeneric(ox, HashCodeHelper.CalculateGenericList(ax)), (ox, ax) => HashCodeHelper.CalculateGeneric(ox, ax), (lx, ox, rx) => HashCodeHelper.CalculateGeneric(ox, lx, rx), (ax, ox) => HashCodeHelper.CalculateGeneric(HashCodeHelper.CalculateGenericList(ox), ax), (lx, ox, rx) => HashCodeHelper.CalculateGeneric(ox, lx, rx), (ox, lx, rx) => HashCodeHelper.CalculateGeneric(ox, lx, rx), (ox, lx, rx) => HashCodeHelper.CalculateGeneric(ox, lx, rx), (px, ox, lx, rx) => HashCodeHelper.CalculateGeneric(ox, px, lx, rx), (ox, ax) => HashCodeHelper.CalculateGeneric(ox, HashCodeHelper.CalculateGenericList(ax))));
        }

        public static bool operator !=(FilteringPanelCriteria a, FilteringPanelCriteria b) {
            return !(a == b);
        }
        
        /// <summary>
        /// An argument that is not a node becomes null through as, and because this is never null
        /// the comparison then yields false.
        /// </summary>
        public override bool Equals(object obj) {
            return this == obj as FilteringPanelCriteria;
        }

        /// <summary>
        /// Builds a readable form recursively: properties in brackets, values in quotes or
        /// &lt;NULL&gt;, operators as symbols from FilteringPanelCriteriaFactoryActions, and
        /// functions by their enum names. Each node with a non-negative Id appends #Id, so children
        /// print their own Ids too. Example: BinaryOperator(Property("A", 1), op, Value(5)) prints
        /// "[A]#1 &lt;symbol&gt; '5'", while an And group of [A] and [B] prints "[A] And [B]".
        /// </summary>
        public override string ToString() {
            return
                Match(
                    x => "[" + x + "]",
                    x => x == null ? "<NULL>" : "'" + x.ToString() + "'",
                    (o, a) => String.Join(o.HasValue ? " " + o.Value.ToString() + " " : " ", a.Select(x => x.ToString())),
                    (o, a) => FilteringPanelCriteriaFactoryActions.ToSymbol(o) + a.ToString(),
                    (l, o, r) => l.ToString() + " " + FilteringPanelCriteriaFactoryActions.ToSymbol(o) + " " + r.ToString(),
                    (a, o) => a.ToString() + String.Concat(o.Select(x => " " + x.ToString())),
                    (l, o, r) => l.ToString() + " " + o.ToString() + " " + r.ToString(),
                    (o, l, r) => o.ToString() + " " + l.ToString() + " " + r.ToString(),
                    (o, l, r) => o.ToString() + " " + l.ToString() + " " + r.ToString(),
                    (p, o, l, r) => p.ToString() + " " + o.ToString() + " " + l.ToString() + " " + r.ToString(),
                    (o, a) => o.ToString() + String.Concat(a.Select(x => " " + x.ToString())))
                + (Id < 0 ? String.Empty : "#" + Id);
        }
        /// <summary>
        /// Calls exactly the one handler that matches the node's kind and returns its result,
        /// unpacking the slots with the casts the factories imply. Handler parameters follow each
        /// factory's order; for example, the ternary handler gets (argument1, type, argument2,
        /// argument3) and BinaryFunctionWithPrefix gets (type, argument1, argument2).
        /// </summary>
        public T Match<T>(Func<string, T> property, Func<object, T> value, Func<GroupOperatorType?, ReadOnlyCollection<FilteringPanelCriteria>, T> group, Func<FilteringPanelOperator, FilteringPanelCriteria, T> unaryOperator, Func<FilteringPanelCriteria, FilteringPanelOperator, FilteringPanelCriteria, T> binaryOperator, Func<FilteringPanelCriteria, ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>, T> unaryPostfixFunction, Func<FilteringPanelCriteria, BinaryInfixFunction, FilteringPanelCriteria, T> binaryInfixFunction, Func<BinaryFunctionWithPrefix, FilteringPanelCriteria, FilteringPanelCriteria, T> binaryFunctionWithPrefix, Func<BinaryFunctionWithSuffix, FilteringPanelCriteria, FilteringPanelCriteria, T> binaryFunctionWithSuffix, Func<FilteringPanelCriteria, TernaryFunction, FilteringPanelCriteria, FilteringPanelCriteria, T> ternaryFunction, Func<Either<string, PrefixFunction>, ReadOnlyCollection<FilteringPanelCriteria>, T> prefixFunction) {
            switch(type) {
                case CriteriaExpressionType.Property:
                    return property((string)name);
                case CriteriaExpressionType.Value:
                    return value(name);
                case CriteriaExpressionType.BinaryOperator:
                    return binaryOperator(children[0], (FilteringPanelOperator)operatorType, children[1]);
                case CriteriaExpressionType.UnaryOperator:
                    return unaryOperator((FilteringPanelOperator)operatorType, children[0]);
                case CriteriaExpressionType.UnaryPostfixFunction:
                    // Wraps the stored list on each call instead of copying it.
                    return unaryPostfixFunction(children[0], new ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>((IList<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>)name));
                case CriteriaExpressionType.BinaryInfixFunction:
                    return binaryInfixFunction(children[0], (BinaryInfixFunction)operatorType, children[1]);
                case CriteriaExpressionType.PrefixFunction:
                    // A null name marks a built-in function held in operatorType; otherwise name
                    // is the custom function name.
                    return name == null ? prefixFunction(Either.AsRight((PrefixFunction)operatorType), GetChildren()) : prefixFunction(Either.AsLeft((string)name), GetChildren());
                case CriteriaExpressionType.Group:
                    // The -1 sentinel written by the Group factory maps back to a null operator.
                    return group(operatorType == -1 ? (GroupOperatorType?)null : (GroupOperatorType)operatorType, GetChildren());
                case CriteriaExpressionType.BinaryFunctionWithPrefix:
                    return binaryFunctionWithPrefix((BinaryFunctionWithPrefix)operatorType, children[0], children[1]);
                case CriteriaExpressionType.BinaryFunctionWithSuffix:
                    return binaryFunctionWithSuffix((BinaryFunctionWithSuffix)operatorType, children[0], children[1]);
                case CriteriaExpressionType.TernaryFunction:
                    return ternaryFunction(children[0], (TernaryFunction)operatorType, children[1], children[2]);
                // Reached only if type holds a value outside the declared kinds.
                default:
                    throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Each As* accessor runs its handler when the node has that kind and otherwise calls
        /// other. Without other, a mismatch throws InvalidOperationException, so the accessor acts
        /// as a checked cast.
        /// </summary>
        public T AsProperty<T>(Func<string, T> property, Func<T> other = null) {
            return type == CriteriaExpressionType.Property ? property((string)name) : InvokeOrThrow(other);
        }
        public T AsValue<T>(Func<object, T> value, Func<T> other = null) {
            return type == CriteriaExpressionType.Value ? value(name) : InvokeOrThrow(other);
        }
        public T AsGroup<T>(Func<GroupOperatorType?, ReadOnlyCollection<FilteringPanelCriteria>, T> group, Func<T> other = null) {
            return type == CriteriaExpressionType.Group ? group(operatorType == -1 ? (GroupOperatorType?)null : (GroupOperatorType)operatorType, GetChildren()) : InvokeOrThrow(other);
        }
        public T AsUnaryOperator<T>(Func<FilteringPanelOperator, FilteringPanelCriteria, T> unaryOperator, Func<T> other = null) {
            return type == CriteriaExpressionType.UnaryOperator ? unaryOperator((FilteringPanelOperator)operatorType, children[0]) : InvokeOrThrow(other);
        }
        public T AsBinaryOperator<T>(Func<FilteringPanelCriteria, FilteringPanelOperator, FilteringPanelCriteria, T> binaryOperator, Func<T> other = null) {
            return type == CriteriaExpressionType.BinaryOperator ? binaryOperator(children[0], (FilteringPanelOperator)operatorType, children[1]) : InvokeOrThrow(other);
        }
        public T AsUnaryPostfixFunction<T>(Func<FilteringPanelCriteria, ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>, T> unaryPostfixFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.UnaryPostfixFunction ? unaryPostfixFunction(children[0], new ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>((IList<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>)name)) : InvokeOrThrow(other);
        }
        public T AsBinaryInfixFunction<T>(Func<FilteringPanelCriteria, BinaryInfixFunction, FilteringPanelCriteria, T> binaryInfixFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.BinaryInfixFunction ? binaryInfixFunction(children[0], (BinaryInfixFunction)operatorType, children[1]) : InvokeOrThrow(other);
        }
        public T AsBinaryFunctionWithPrefix<T>(Func<BinaryFunctionWithPrefix, FilteringPanelCriteria, FilteringPanelCriteria, T> binaryFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.BinaryFunctionWithPrefix ? binaryFunction((BinaryFunctionWithPrefix)operatorType, children[0], children[1]) : InvokeOrThrow(other);
        }
        public T AsBinaryFunctionWithSuffix<T>(Func<BinaryFunctionWithSuffix, FilteringPanelCriteria, FilteringPanelCriteria, T> binaryFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.BinaryFunctionWithSuffix ? binaryFunction((BinaryFunctionWithSuffix)operatorType, children[0], children[1]) : InvokeOrThrow(other);
        }
        public T AsTernaryFunction<T>(Func<FilteringPanelCriteria, TernaryFunction, FilteringPanelCriteria, FilteringPanelCriteria, T> ternaryFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.TernaryFunction ? ternaryFunction(children[0], (TernaryFunction)operatorType, children[1], children[2]) : InvokeOrThrow(other);
        }
        public T AsPrefixFunction<T>(Func<Either<string, PrefixFunction>, ReadOnlyCollection<FilteringPanelCriteria>, T> prefixFunction, Func<T> other = null) {
            return type == CriteriaExpressionType.PrefixFunction ? (name == null ? prefixFunction(Either.AsRight((PrefixFunction)operatorType), GetChildren()) : prefixFunction(Either.AsLeft((string)name), GetChildren())) : InvokeOrThrow(other);
        }
        /// <summary>
        /// Shared fallback for every As* accessor when the kind does not match.
        /// </summary>
        static T InvokeOrThrow<T>(Func<T> other) {
            if(other == null)
                throw new InvalidOperationException();
            return other();
        }

        /// <summary>
        /// Action-based counterpart of Match&lt;T&gt;, with the same dispatch and handler order,
        /// for callers that need no result.
        /// </summary>
        public void Match(Action<string> property, Action<object> value, Action<GroupOperatorType?, ReadOnlyCollection<FilteringPanelCriteria>> group, Action<FilteringPanelOperator, FilteringPanelCriteria> unaryOperator, Action<FilteringPanelCriteria, FilteringPanelOperator, FilteringPanelCriteria> binaryOperator, Action<FilteringPanelCriteria, ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>> unaryPostfixFunction, Action<FilteringPanelCriteria, BinaryInfixFunction, FilteringPanelCriteria> binaryInfixFunction, Action<BinaryFunctionWithPrefix, FilteringPanelCriteria, FilteringPanelCriteria> binaryFunctionWithPrefix, Action<BinaryFunctionWithSuffix, FilteringPanelCriteria, FilteringPanelCriteria> binaryFunctionWithSuffix, Action<FilteringPanelCriteria, TernaryFunction, FilteringPanelCriteria, FilteringPanelCriteria> ternaryFunction, Action<Either<string, PrefixFunction>, ReadOnlyCollection<FilteringPanelCriteria>> prefixFunction) {
            switch(type) {
                case CriteriaExpressionType.Property:
                    property((string)name);
                    break;
                case CriteriaExpressionType.Value:
                    value(name);
                    break;
                case CriteriaExpressionType.BinaryOperator:
                    binaryOperator(children[0], (FilteringPanelOperator)operatorType, children[1]);
                    break;
                case CriteriaExpressionType.UnaryOperator:
                    unaryOperator((FilteringPanelOperator)operatorType, children[0]);
                    break;
                case CriteriaExpressionType.UnaryPostfixFunction:
                    unaryPostfixFunction(children[0], new ReadOnlyCollection<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>((IList<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>>)name));
                    break;
                case CriteriaExpressionType.BinaryInfixFunction:
                    binaryInfixFunction(children[0], (BinaryInfixFunction)operatorType, children[1]);
                    break;
                case CriteriaExpressionType.Group:
                    group(operatorType == -1 ? (GroupOperatorType?)null : (GroupOperatorType)operatorType, GetChildren());
                    break;
                // Same name test as in Match<T>: null means the built-in function code stored in
                // operatorType.
                case CriteriaExpressionType.PrefixFunction:
                    if(name == null) {
                        prefixFunction(Either.AsRight((PrefixFunction)operatorType), GetChildren());
                        break;
                    } else {
                        prefixFunction(Either.AsLeft((string)name), GetChildren());
                        break;
                    }
                case CriteriaExpressionType.BinaryFunctionWithPrefix:
                    binaryFunctionWithPrefix((BinaryFunctionWithPrefix)operatorType, children[0], children[1]);
                    break;
                case CriteriaExpressionType.BinaryFunctionWithSuffix:
                    binaryFunctionWithSuffix((BinaryFunctionWithSuffix)operatorType, children[0], children[1]);
                    break;
                case CriteriaExpressionType.TernaryFunction:
                    ternaryFunction(children[0], (TernaryFunction)operatorType, children[1], children[2]);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }
    }
}
