/*
 * Shows a filter criteria as a row of WPF elements that fit into a limited number of lines, with a
 * delete button for each filter. UpdateChildren asks the context to split the Filter into
 * per-column parts and a part with no column. It converts each part to panel criteria and turns
 * it, through Criteria and the Expression helpers, into a flat sequence of text, operator, bracket
 * and content elements, adding brackets by precedence. The padded elements become the presenter's
 * visual and logical children, and measuring and arranging go to
 * FilteringPanelFilterPresenterLayout. A listener on the context rebuilds or refreshes the
 * children, and trimming state found during measure is published after layout.
 */
namespace DevExpress.Xpf.Core.FilteringUI.Native {
    using System;
    using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;
	using DevExpress.Data.Filtering;
	using DevExpress.Mvvm;
	using DevExpress.Mvvm.Native;
	using DevExpress.Mvvm.UI.Native;
	using DevExpress.Xpf.Editors;

	public class FilteringPanelFilterPresenter: FrameworkElement {
		public static readonly DependencyProperty ContextProperty;
		public static readonly DependencyProperty FilterProperty;
		public static readonly DependencyProperty MaxLineCountProperty;
		public static readonly DependencyProperty LineSpaceProperty;
		public static readonly DependencyProperty ExtraPaddingProperty;
		public static readonly DependencyProperty AddExtraPaddingIfHeightLesserThanProperty;

		static FilteringPanelFilterPresenter() {
			// A Context change re-subscribes to the new context, and a Filter change rebuilds the
			// children. The layout inputs are registered with AffectsMeasure, so a change to any
			// of them triggers a new measure pass. AllowDeleteColumnFilters has no callback;
			// delete-button bindings read it. The change callbacks of the two read-only properties
			// copy the public value back into its Core field, which keeps the field and the
			// property equal.
			DependencyPropertyRegistrator<FilteringPanelFilterPresenter>.New()
				.AddOwner((FilteringPanelFilterPresenter d) => d.Context, out ContextProperty, FilterElement.ContextProperty, null, d => d.OnContextChanged())
				.Register((FilteringPanelFilterPresenter d) => d.Filter, out FilterProperty, null, d => d.UpdateChildren())
				.Register((FilteringPanelFilterPresenter d) => d.MaxLineCount, out MaxLineCountProperty, 1, FrameworkPropertyMetadataOptions.AffectsMeasure)
				.Register((FilteringPanelFilterPresenter d) => d.LineSpace, out LineSpaceProperty, 2d, FrameworkPropertyMetadataOptions.AffectsMeasure)
				.Register((FilteringPanelFilterPresenter d) => d.ExtraPadding, out ExtraPaddingProperty, new Thickness(), FrameworkPropertyMetadataOptions.AffectsMeasure)
				.Register((FilteringPanelFilterPresenter d) => d.AddExtraPaddingIfHeightLesserThan, out AddExtraPaddingIfHeightLesserThanProperty, 0.0, FrameworkPropertyMetadataOptions.AffectsMeasure)
				.Register((FilteringPanelFilterPresenter d) => d.AllowDeleteColumnFilters, out AllowDeleteColumnFiltersProperty, false)
				.RegisterReadOnly((FilteringPanelFilterPresenter d) => d.IsTrimmed, out IsTrimmedPropertyKey, out IsTrimmedProperty, false, d => d.IsTrimmedCore = d.IsTrimmed)
				.RegisterReadOnly((FilteringPanelFilterPresenter d) => d.ActualLineCount, out ActualLineCountPropertyKey, out ActualLineCountProperty, 1, d => d.ActualLineCountCore = d.ActualLineCount);
		}

		/// <summary>
		/// Holds actions queued during measure until the next LayoutUpdated, where the
		/// constructor's handler runs them.
		/// </summary>
		readonly ImmediateActionsManager ImmediateActionsManager;

		public FilteringPanelFilterPresenter() {
			DefaultStyleKeyHelper.SetDefaultStyleKey(this, typeof(FilteringPanelFilterPresenter));

			this.ImmediateActionsManager = new ImmediateActionsManager(this);
			LayoutUpdated += (_, __) => ImmediateActionsManager.ExecuteActions();
		}

		/// <summary>
		/// The children list is the only source of visual and logical children, so it must match
		/// what UpdateChildren has attached with AddVisualChild and AddLogicalChild.
		/// </summary>
		protected override int VisualChildrenCount {
			get { return children.Count; }
		}

		protected override Visual GetVisualChild(int index) {
			return children[index];
		}

		protected override IEnumerator LogicalChildren {
			get { return children.GetEnumerator(); }
		}

		public FilteringUIContext Context {
			get { return (FilteringUIContext)GetValue(ContextProperty); }
			set { SetValue(ContextProperty, value); }
		}

		public CriteriaOperator Filter {
			get { return (CriteriaOperator)GetValue(FilterProperty); }
			set { SetValue(FilterProperty, value); }
		}

		public int MaxLineCount {
			get { return (int)GetValue(MaxLineCountProperty); }
			set { SetValue(MaxLineCountProperty, value); }
		}

		public double LineSpace {
			get { return (double)GetValue(LineSpaceProperty); }
			set { SetValue(LineSpaceProperty, value); }
		}

		public Thickness ExtraPadding {
			get { return (Thickness)GetValue(ExtraPaddingProperty); }
			set { SetValue(ExtraPaddingProperty, value); }
		}

		public double AddExtraPaddingIfHeightLesserThan {
			get { return (double)GetValue(AddExtraPaddingIfHeightLesserThanProperty); }
			set { SetValue(AddExtraPaddingIfHeightLesserThanProperty, value); }
		}
		
		public bool IsTrimmed {
			get { return (bool)GetValue(IsTrimmedProperty); }
			private set { SetValue(IsTrimmedPropertyKey, value); }
		}

		public int ActualLineCount {
			get { return (int)GetValue(ActualLineCountProperty); }
			private set { SetValue(ActualLineCountPropertyKey, value); }
		}
		
		public bool AllowDeleteColumnFilters {
			get { return (bool)GetValue(AllowDeleteColumnFiltersProperty); }
			set { SetValue(AllowDeleteColumnFiltersProperty, value); }
		}

		/// <summary>
		/// The layout helper writes the new trimming state and line count straight into the Core
		/// fields through out parameters. The public read-only properties are only set later, from
		/// LayoutUpdated, so property-change notifications stay out of the measure pass. Nothing is
		/// queued when a value is unchanged.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize) {
			var oldIsTrimmed = IsTrimmedCore;
			var oldActualLineCount = ActualLineCountCore;
			var result = FilteringPanelFilterPresenterLayout.MeasureOverride(MaxLineCount, LineSpace, ExtraPadding, AddExtraPaddingIfHeightLesserThan, children, availableSize, out IsTrimmedCore, out ActualLineCountCore);

			if (oldIsTrimmed != IsTrimmedCore) {
				ImmediateActionsManager.EnqueueAction(() => {
					IsTrimmed = IsTrimmedCore;
				});
			}
			if (oldActualLineCount != ActualLineCountCore) {
				ImmediateActionsManager.EnqueueAction(() => {
					ActualLineCount = ActualLineCountCore;
				});
			}

			return result;
		}

		/// <summary>
		/// Gets the same layout inputs as MeasureOverride, so the arranged lines match the measured
		/// ones.
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize) {
			return FilteringPanelFilterPresenterLayout.ArrangeOverride(MaxLineCount, LineSpace, ExtraPadding, AddExtraPaddingIfHeightLesserThan, children, finalSize);
		}

		/// <summary>
		/// The old listener is removed first so that the previous context stops calling this
		/// presenter. Only row count, column and criteria changes are handled; the other callbacks
		/// do nothing. When Context is null, no listener is registered.
		/// </summary>
		void OnContextChanged() {
			if (unregisterContextListener != null) {
				unregisterContextListener();
			}
			unregisterContextListener = Context == null ? null : Context.RegisterListener(new FilteringContextListener(
				onHorzScrollOffsetChanged: () => { },
				onActualDataRowCountChanged: UpdateChildren,
				onActualColumnCountChanged: () => { },
				onActualDataSourceStateChanged: () => { },
				onViewTypeChanged: () => { },
				onColumnChanged: UpdateColumn,
				onCriteriaChanged: UpdateChildren,
				onCriteriaOperatorChanged: _ => { },
				onThisFilterCriteriaChanged: _ => { },
				onTargetFilterCriteriaChanged: _ => { },
				setPriorityCriteria: () => { },
				refreshSortOrFilter: () => { },
				beginInitLayout: _ => { },
				endInitLayout: _ => { }
			));
			// Rebuilds at once so the children reflect the new context without waiting for a
			// criteria change.
			UpdateChildren();
		}

		/// <summary>
		/// Refreshes only the elements that show the changed column, using their stored
		/// UpdateContent delegates, instead of rebuilding the whole row. The elements come from the
		/// columnDependentElements list that the last UpdateChildren filled.
		/// </summary>
		void UpdateColumn(string columnName) {
			var context = Context;
			if (context == null) {
				return;
			}
			foreach (var item in columnDependentElements.Where(x => x.ColumnName == columnName)) {
				item.UpdateContent(item, context);
			}
		}

		/// <summary>
		/// Rebuilds every child from Context and Filter. When Context is null it returns and leaves
		/// the current children in place.
		/// </summary>
		void UpdateChildren() {
			var context = Context;
			if (context == null) {
				return;
			}
			var layoutResult = FilteringUIContextHelper.Split(context, Filter);
			// A column found in the context is ordered by its visible index. An unknown field name
			// keeps its position in the Split result as its index. For example, if field "B"
			// (visible index 0) is listed after "A" (visible index 3), "B" comes first.
			var sortedColumns = layoutResult.Columns.Select((fieldName, fieldIndex) => {
				var column = context.GetColumn(fieldName);
				return column != null ? new { name = column.Name, visibleIndex = column.VisibleIndex } : new { name = fieldName, visibleIndex = fieldIndex };
			}).ToList();
			sortedColumns.Sort((x, y) => x.visibleIndex.CompareTo(y.visibleIndex));

			// Elements from the previous build are dropped here, so UpdateColumn only updates
			// elements that are still shown.
			columnDependentElements.Clear();
			var oldItems = children;
			children =
				layoutResult.Build<IEnumerable<FilteringPanelElementPadding>, List<FilteringPanelElementPadding>>(
					sortedColumns.Select(x => x.name),
					(columnName, criteria) => {
						// Called once per column part and once with a null column name for the
						// part with no column. Returning null skips the part.
						var panelCriteria = FilteringPanelCriteriaTransformActions.Simplify(FilteringPanelCriteriaFactoryActions.ToFilteringPanelCriteria(criteria));
						// A criteria that simplifies to the constant true shows nothing, so that
						// part gets no elements and no delete button.
						if (panelCriteria.AsValue(x => x is bool && (bool)x, () => false)) {
							return null;
						}
						var columnNames = new List<string>();
						// AssignColumns fills columnNames, and value leaves use their criteria Id
						// as an index into this list to find the column that formats them.
						panelCriteria = FilteringPanelCriteriaAssignColumnsActions.AssignColumns(panelCriteria, columnNames);
						// The whole part is bracketed. Bracket attaches the brackets to the first
						// and last elements instead of adding new ones, so the last item is still
						// a real element that can host the delete button.
						var items = Bracket(Criteria(panelCriteria, new CriteriaContext(context, columnNames, columnDependentElements))).Items.ToList();
						if (items.Count == 0) {
							return null;
						}
						var deleteFilterCommand = columnName == null
							? new DelegateCommand(Context.DeleteComplexFilter, false)
							: new DelegateCommand(() => Context.DeleteColumnFilter(columnName), false);
						var deleteButton = new FilteringPanelDeleteButtonElement() {
							Content = items[items.Count - 1],
							DeleteCommand = deleteFilterCommand
						};
						// The delete button wraps the last element, so it appears at the end of
						// the filter's text.
						items[items.Count - 1] = deleteButton;
						for (int i = 0; i < items.Count; i++) {
							// Only the first element of each filter gets the extra padding flag,
							// which separates it from the previous filter.
							items[i] = new FilteringPanelElementPadding { Content = items[i], AddExtraPadding = i == 0 };
						}
						// Delete is allowed only while AllowDeleteColumnFilters is true and the
						// mouse is over at least one of this filter's padded elements. The
						// converter reads the first value as the flag and the rest as IsMouseOver
						// values.
						var allowDeleteBinding = new MultiBinding { Converter = DeleteButtonElementAllowDeleteConverter.Instance, Mode = BindingMode.OneWay };
						allowDeleteBinding.Bindings.Add(new Binding { Path = new PropertyPath(AllowDeleteColumnFiltersProperty), Source = this, Mode = BindingMode.OneWay });
						// By this point items holds the padding wrappers, so the hover state comes
						// from the elements that are actually children.
						foreach (var item in items) {
							allowDeleteBinding.Bindings.Add(new Binding { Path = new PropertyPath(UIElement.IsMouseOverProperty), Source = item, Mode = BindingMode.OneWay });
						}
						deleteButton.SetBinding(FilteringPanelDeleteButtonElement.AllowDeleteProperty, allowDeleteBinding);
						return items.Cast<FilteringPanelElementPadding>();
					},
					filters => filters
						.Where(x => x != null)
						.InsertDelimiter(
							() => new FilteringPanelElementPadding {
								Content = new FilteringPanelTextElement { AddExtraPadding = false, Text = EditorLocalizer.Active.GetLocalizedString(EditorStringId.FilteringPanelAnd) }
							}.Yield())
						.SelectMany(x => x)
						.ToList());
			// Old elements are detached before the new ones are attached, so the visual tree never
			// holds elements that are missing from children.
			foreach (var item in oldItems) {
				RemoveVisualChild(item);
				RemoveLogicalChild(item);
			}
			foreach (var item in children) {
				AddVisualChild(item);
				AddLogicalChild(item);
			}
			// The set of children has changed, but no measure-affecting property has, so a new
			// measure pass is requested here.
			InvalidateMeasure();
		}

		/// <summary>
		/// Set by OnContextChanged; calling it stops notifications from the context it was
		/// registered on.
		/// </summary>
		UnsubscribeAction unregisterContextListener;

		static DependencyPropertyKey IsTrimmedPropertyKey;
		public static readonly DependencyProperty IsTrimmedProperty;
		/// <summary>
		/// Last value computed by measure, which can run ahead of IsTrimmed until the queued action
		/// sets the property.
		/// </summary>
		bool IsTrimmedCore;

		static DependencyPropertyKey ActualLineCountPropertyKey;
		public static readonly DependencyProperty ActualLineCountProperty;
		int ActualLineCountCore;

		public static readonly DependencyProperty AllowDeleteColumnFiltersProperty;

		/// <summary>
		/// Holds no state, so one shared Instance serves every delete button.
		/// </summary>
		sealed class DeleteButtonElementAllowDeleteConverter : IMultiValueConverter {
			private DeleteButtonElementAllowDeleteConverter() { }

			object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
				// When any source is not yet resolved, the target keeps its current value instead
				// of receiving a partial result.
				if (values.Any(x => x == DependencyProperty.UnsetValue)) {
					return Binding.DoNothing;
				}
				return (bool)values[0] && values.Skip(1).Cast<bool>().Any(x => x);
			}

			object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
				throw new NotSupportedException();
			}

			public static readonly DeleteButtonElementAllowDeleteConverter Instance = new DeleteButtonElementAllowDeleteConverter();
		}

		/// <summary>
		/// Carries what the leaf builders need during one build: the context for the first content
		/// update, the column names that criteria Ids index into, and the presenter's own list that
		/// collects column-dependent elements.
		/// </summary>
		sealed class CriteriaContext {
			public readonly FilteringUIContext FilteringContext;
			public readonly List<string> ColumnNames;
			public readonly List<FilteringPanelContentElement> ColumnDependentElements;
			public CriteriaContext(FilteringUIContext filteringContext, List<string> columnNames, List<FilteringPanelContentElement> columnDependentElements) {
				FilteringContext = filteringContext;
				ColumnNames = columnNames;
				ColumnDependentElements = columnDependentElements;
			}
		}

		readonly List<FilteringPanelContentElement> columnDependentElements =
			new List<FilteringPanelContentElement>();

		/// <summary>
		/// A lower value binds tighter. BracketIfNeed brackets a child whose precedence is higher
		/// than its parent's, and leaves and brackets have precedence 0, so they are never
		/// bracketed again.
		/// </summary>
		const int AndPrecedence = 6;
		const int OrPrecedence = 7;
		const int UnaryOperatorPrecedense = 2;
		const int UnaryPostfixFunctionPrecedense = 1;
		const int BinaryInfixFunctionPrecedense = 4;
		const int BinaryFunctionWithPrefixPrecedense = 1;
		const int BinaryFunctionWithSuffixPrecedense = 1;
		const int TernaryFunctionPrecedense = 1;
		const int PrefixFunctionPrecedense = 1;
		
		List<FilteringPanelElementPadding> children = new List<FilteringPanelElementPadding>();
		/// <summary>
		/// Items is the flat sequence of elements. Nesting is the deepest bracket level inside.
		/// HeadNesting and TailNesting are the bracket depths already at the first and last item,
		/// which Bracket uses to give its outer brackets the right Level.
		/// </summary>
		struct Expression {
			public readonly IEnumerable<UIElement> Items;
			public readonly int Precedence;
			public readonly int Nesting;
			public readonly int HeadNesting;
			public readonly int TailNesting;
			public Expression(IEnumerable<UIElement> items, int precedence, int nesting, int headNesting, int tailNesting) {
				Items = items;
				Precedence = precedence;
				Nesting = nesting;
				HeadNesting = headNesting;
				TailNesting = tailNesting;
			}
		}
		/// <summary>
		/// Converts panel criteria recursively into an Expression. Leaves build content elements
		/// that are registered for column refreshes. Inner nodes convert their operands first and
		/// then combine them with the helper for their shape.
		/// </summary>
		static Expression Criteria(FilteringPanelCriteria criteria, CriteriaContext context) {
			return criteria.Match(
				property: property => {
					var propertyContentResult = new FilteringPanelContentElement {
						ColumnName = property,
						ElementType = FilteringPanelContentElementType.Property,
						UpdateContent = (e, c) => {
							var column = c.GetVisualColumn(property);
							var headerAppearance = column != null ? column.GetHeaderAppearance() : null;
							// Shows the column header's appearance content with its template
							// selector when the column has one; otherwise it shows the raw
							// property name.
							e.Content = headerAppearance == null ? property : (object)headerAppearance.Content;
							e.ContentTemplateSelector = headerAppearance != null ? headerAppearance.Selector : null;
						}
					};
					propertyContentResult.UpdateContent(propertyContentResult, context.FilteringContext);
					context.ColumnDependentElements.Add(propertyContentResult);
					return new Expression(propertyContentResult.Yield(), 0, 0, 0, 0);
				},
				value: value => {
					// A negative Id means the value belongs to no column, so it is shown
					// unformatted.
					var columnName = criteria.Id < 0 ? null : context.ColumnNames[criteria.Id];
					var contentResult = new FilteringPanelContentElement {
						ColumnName = columnName,
						ElementType = FilteringPanelContentElementType.Value,
						UpdateContent = (e, c) => {
							var column = columnName != null ? c.GetVisualColumn(columnName) : null;
							e.Content = column != null ? column.GetDisplayText(value) : value;
						}
					};
					contentResult.UpdateContent(contentResult, context.FilteringContext);
					context.ColumnDependentElements.Add(contentResult);

					return new Expression(contentResult.Yield(), 0, 0, 0, 0);
				},
				group: (@operator, operands) => {
					// A group with no operator gets precedence 0, so none of its operands is
					// bracketed.
					return Group(@operator, @operator != null ? Precedence(@operator.Value) : 0, operands.Select(x => Criteria(x, context)));
				},
				unaryOperator: (@operator, operand) => {
					return UnaryOperator(@operator, Criteria(operand, context));
				},
				binaryOperator: (left, @operator, right) => {
					return BinaryOperator(Criteria(left, context), @operator, Criteria(right, context));
				},
				unaryPostfixFunction: (argument, function) => {
					return UnaryPostfixFunctionExpression(Criteria(argument, context), function);
				},
				binaryInfixFunction: (left, function, right) => {
					return BinaryInfixFunctionExpression(Criteria(left, context), function, Criteria(right, context));
				},
				binaryFunctionWithPrefix: (function, arg1, arg2) => {
					return BinaryFunctionWithPrefixExpression(function, Criteria(arg1, context), Criteria(arg2, context));
				},
				binaryFunctionWithSuffix: (function, arg1, arg2) => {
					return BinaryFunctionWithSuffixExpression(function, Criteria(arg1, context), Criteria(arg2, context));
				},
				ternaryFunction: (arg1, function, arg2, arg3) => {
					return TernaryFunctionExpression(Criteria(arg1, context), function, Criteria(arg2, context), Criteria(arg3, context));
				},
				prefixFunction: (function, arguments) => {
					return PrefixFunctionExpression(function, arguments.Select(x => Criteria(x, context)).ToList());
				}
			);
		}
		/// <summary>
		/// Operands that bind looser than the group are bracketed. For example, an Or group (7)
		/// inside an And group (6) gets brackets, while an And inside an Or does not. With no
		/// operands, the result is an empty expression.
		/// </summary>
		static Expression Group(GroupOperatorType? operatorType, int precedence, IEnumerable<Expression> operands) {
			var operandsList = operands.Select(x => BracketIfNeed(x, precedence)).ToList();
			if (operandsList.Count == 0) {
				return new Expression(EmptyArray<UIElement>.Instance, 0, 0, 0, 0);
			}
			var items = operandsList.Select(x => x.Items);
			if (operatorType != null) {
				// With an operator, its display name is placed between the operands. Without one,
				// they are simply put side by side.
				var delimiter = FilteringPanelCriteriaDisplayActions.DisplayName(operatorType.Value);
				items = items.InsertDelimiter(() => new FilteringPanelTextElement() { Text = delimiter }.Yield());
			}
			return new Expression(
				items.SelectMany(x => x),
				precedence,
				operandsList.Aggregate(0, (m, x) => Math.Max(m, x.Nesting)),
				operandsList[0].HeadNesting,
				operandsList[operandsList.Count - 1].TailNesting
			);
		}
		/// <summary>
		/// Trace for "(A) Or B": the inner pair gives nesting 1, head 1, tail 1; the Or gives
		/// nesting 1, head 1, tail 0. Bracketing that sets the left Level to 1+1-1=1 and the right
		/// Level to 1+1-0=2.
		/// </summary>
		static Expression Bracket(Expression expression) {
			var list = expression.Items.ToList();
			if (list.Count == 0) {
				return expression;
			}
			// A single element is wrapped in one bracket-pair element. With more elements, the
			// opening and closing brackets wrap the first and last elements.
			if (list.Count == 1) {
				var item1 = new FilteringPanelBracketPairElement { Content = list[0] };
				return new Expression(item1.Yield(),
					0, expression.Nesting + 1, expression.Nesting + 1, expression.Nesting + 1);
			}
			var item2 = new FilteringPanelBracketElement { HorizontalContentAlignment = HorizontalAlignment.Left, Content = list[0], Level = 1 + expression.Nesting - expression.HeadNesting };
			var item3 = new FilteringPanelBracketElement { HorizontalContentAlignment = HorizontalAlignment.Right, Content = list[list.Count - 1], Level = 1 + expression.Nesting - expression.TailNesting };
			var items = item2.Yield()
				.Concat(list.Skip(1).Take(list.Count - 2))
				.Concat(item3.Yield());
			return new Expression(items, 0,
				expression.Nesting + 1, expression.Nesting + 1, expression.Nesting + 1);
		}
		/// <summary>
		/// Puts the operator element before the operand's items and keeps the operand's nesting,
		/// with precedence 2.
		/// </summary>
		static Expression UnaryOperator(FilteringPanelOperator operatorType, Expression expression) {
			var list = expression.Items.ToList();
			var resultList = new FilteringPanelOperatorElement() {
				OperatorType = operatorType
			}.Yield().Concat(list);
			return new Expression(resultList,
				UnaryOperatorPrecedense, expression.Nesting, expression.HeadNesting, expression.TailNesting);
		}
		static Expression BracketIfNeed(Expression expression, int precedence) {
			return expression.Precedence > precedence ? Bracket(expression) : expression;
		}
		/// <summary>
		/// For example, in (A + B) * C the left side has precedence 3, which is higher than
		/// Multiply's 2, so it is bracketed. In A + B * C the right side's 2 is not higher than 3,
		/// so it is not.
		/// </summary>
		static Expression BinaryOperator(Expression left, FilteringPanelOperator operatorType, Expression right) {
			return Infix(new FilteringPanelOperatorElement {
				OperatorType = operatorType
			}, Precedence(operatorType), left, right);
		}
		static Expression BinaryInfixFunctionExpression(Expression left, BinaryInfixFunction functionType, Expression right) {
			FilteringPanelTextElementType type;
			// Like, NotLike, In, NotIn and Aggregate are shown in the standard style; every other
			// infix function is highlighted.
			switch(functionType) {
				case BinaryInfixFunction.Like:
				case BinaryInfixFunction.NotLike:
				case BinaryInfixFunction.In:
				case BinaryInfixFunction.NotIn:
				case BinaryInfixFunction.Aggregate:
					type = FilteringPanelTextElementType.Standard;
					break;
				default:
					type = FilteringPanelTextElementType.Highlighted;
					break;
			}
			return Infix(new FilteringPanelTextElement { Text = FilteringPanelCriteriaDisplayActions.DisplayName(functionType), ElementType = type }, BinaryInfixFunctionPrecedense, left, right);
		}
		static Expression PrefixFunctionExpression(Either<string, PrefixFunction> functionType, IList<Expression> arguments) {
			var functionVisual = new FilteringPanelTextElement() {
				Text = functionType.Match(FilteringPanelCriteriaDisplayActions.CustomPrefixFunctionDisplayName, x => FilteringPanelCriteriaDisplayActions.DisplayName(x)),
				ElementType = FilteringPanelTextElementType.Highlighted
			};
			return Prefix(functionVisual, arguments);
		}
		static Expression UnaryPostfixFunctionExpression(Expression argument, IEnumerable<Either<CustomUnaryPostfixFunction, UnaryPostfixFunction>> functionType) {
			var functionVisual = functionType.Select(f => new FilteringPanelTextElement() {
				Text = f.Match(x => FilteringPanelCriteriaDisplayActions.DisplayName(x), x => FilteringPanelCriteriaDisplayActions.DisplayName(x)),
				ElementType = FilteringPanelTextElementType.Highlighted
			});
			return Postfix(argument, functionVisual);
		}
		/// <summary>
		/// Produces: function name, first argument, comparing arrow, second argument. The head
		/// nesting is 0 because a text element comes first.
		/// </summary>
		static Expression BinaryFunctionWithPrefixExpression(BinaryFunctionWithPrefix functionType, Expression arg1, Expression arg2) {
			arg1 = BracketIfNeed(arg1, BinaryFunctionWithPrefixPrecedense);
			arg2 = BracketIfNeed(arg2, BinaryFunctionWithPrefixPrecedense);
			var functionVisual1 = new FilteringPanelTextElement() { Text = FilteringPanelCriteriaDisplayActions.DisplayName(functionType) };
			var functionVisual2 = new FilteringPanelTextElement() { Text = EditorLocalizer.Active.GetLocalizedString(EditorStringId.CriteriaComparingArrow) };
			return new Expression(
				functionVisual1.Yield().Concat(arg1.Items).Concat(functionVisual2.Yield()).Concat(arg2.Items),
				BinaryFunctionWithSuffixPrecedense,
				Math.Max(arg1.Nesting, arg2.Nesting),
				0,
				arg2.TailNesting);
		}
		/// <summary>
		/// Produces: first argument, a fixed text element, second argument, function name. The tail
		/// nesting is 0 because a text element comes last.
		/// </summary>
		static Expression BinaryFunctionWithSuffixExpression(BinaryFunctionWithSuffix functionType, Expression arg1, Expression arg2) {
			arg1 = BracketIfNeed(arg1, BinaryFunctionWithSuffixPrecedense);
			arg2 = BracketIfNeed(arg2, BinaryFunctionWithSuffixPrecedense);
			var functionVisual1 = new FilteringPanelTextElement() { Text = FilteringPanelCriteriaDisplayActions.DisplayName(functionType) };
			var functionVisual2 = new FilteringPanelTextElement() { Text = "Add" };
			return new Expression(
				arg1.Items.Concat(functionVisual2.Yield()).Concat(arg2.Items).Concat(functionVisual1.Yield()),
				BinaryFunctionWithSuffixPrecedense,
				Math.Max(arg1.Nesting, arg2.Nesting),
				arg1.HeadNesting,
				0);
		}
		/// <summary>
		/// Produces: first argument, function name, second argument, a separator, third argument.
		/// The separator is "with" for Aggregate and the localized comparing arrow for every other
		/// ternary function.
		/// </summary>
		static Expression TernaryFunctionExpression(Expression arg1, TernaryFunction functionType, Expression arg2, Expression arg3) {
			arg1 = BracketIfNeed(arg1, TernaryFunctionPrecedense);
			arg2 = BracketIfNeed(arg2, TernaryFunctionPrecedense);
			arg3 = BracketIfNeed(arg3, TernaryFunctionPrecedense);
			var functionVisual1 = new FilteringPanelTextElement() { Text = FilteringPanelCriteriaDisplayActions.DisplayName(functionType) };
			var functionVisual2 = new FilteringPanelTextElement() {
				Text = functionType == TernaryFunction.Aggregate ? "with" : EditorLocalizer.Active.GetLocalizedString(EditorStringId.CriteriaComparingArrow)
			};
			return new Expression(
				arg1.Items.Concat(functionVisual1.Yield()).Concat(arg2.Items).Concat(functionVisual2.Yield()).Concat(arg3.Items),
				TernaryFunctionPrecedense,
				Math.Max(Math.Max(arg1.Nesting, arg2.Nesting), arg3.Nesting),
				arg1.HeadNesting,
				arg2.TailNesting);
		}
		/// <summary>
		/// Brackets each side that binds looser than the operator, then joins left, operator and
		/// right. The head nesting comes from the left side and the tail nesting from the right
		/// side.
		/// </summary>
		static Expression Infix(UIElement operatorVisual, int operatorPrecedence, Expression left, Expression right) {
			left = BracketIfNeed(left, operatorPrecedence);
			right = BracketIfNeed(right, operatorPrecedence);
			return new Expression(
				left.Items.Concat(operatorVisual.Yield()).Concat(right.Items),
				operatorPrecedence,
				Math.Max(left.Nesting, right.Nesting),
				left.HeadNesting,
				right.TailNesting
			);
		}

		static Expression Prefix(UIElement functionVisual, IList<Expression> arguments) {
			// With several arguments (or none), any argument that is not a leaf or bracket gets
			// brackets. A single argument is bracketed only when its precedence is above 1.
			arguments = arguments.Count != 1
				? arguments.Select(x => BracketIfNeed(x, 0)).ToList()
				: new List<Expression>() { BracketIfNeed(arguments[0], UnaryPostfixFunctionPrecedense) };
			var items = functionVisual.Yield().Concat(arguments.SelectMany(x => x.Items));
			const int precedence = PrefixFunctionPrecedense;
			// For no arguments, Max over nullable ints gives null, which becomes 0, and
			// LastOrDefault gives a default Expression whose tail nesting is 0.
			var maximumArgumentNesting = arguments.Max(x => (int?)x.Nesting) ?? 0;
			var headNesting = 0;
			var tailNesting = arguments.LastOrDefault().TailNesting;
			return new Expression(items, precedence, maximumArgumentNesting, headNesting, tailNesting);
		}

		static Expression Postfix(Expression argument, IEnumerable<UIElement> functionVisual) {
			// The function text comes last, so the tail nesting is 0 and the head nesting comes
			// from the argument.
			argument = BracketIfNeed(argument, UnaryPostfixFunctionPrecedense);
			return new Expression(argument.Items.Concat(functionVisual), UnaryPostfixFunctionPrecedense, argument.Nesting, argument.HeadNesting, 0);
		}

		/// <summary>
		/// And maps to 6, and every other group operator maps to 7.
		/// </summary>
		static int Precedence(GroupOperatorType operatorType) {
			switch(operatorType) {
				default:
					return OrPrecedence;
				case GroupOperatorType.And:
					return AndPrecedence;
			}
		}

		/// <summary>
		/// Multiplicative operators get 2, additive 3 and comparisons 4. Any other operator throws,
		/// so a new operator needs a case here.
		/// </summary>
		static int Precedence(FilteringPanelOperator operatorType) {
			switch (operatorType) {
				case FilteringPanelOperator.Divide:
				case FilteringPanelOperator.Modulo:
				case FilteringPanelOperator.Multiply:
					return UnaryOperatorPrecedense;

				case FilteringPanelOperator.Plus:
				case FilteringPanelOperator.Minus:
					return UnaryOperatorPrecedense + 1;

				case FilteringPanelOperator.Equal:
				case FilteringPanelOperator.NotEqual:
				case FilteringPanelOperator.Greater:
				case FilteringPanelOperator.Less:
				case FilteringPanelOperator.LessOrEqual:
				case FilteringPanelOperator.GreaterOrEqual:
					return UnaryOperatorPrecedense + 2;

				default:
					throw new InvalidOperationException();
			}
		}
	}

}
