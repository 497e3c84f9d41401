/*
 * Labels each node of a FilteringPanelCriteria tree with the column whose format it should follow.
 * Each label is appended to columnNames, and its index is passed to Change as the node's Id. The
 * work runs in two passes over one CriteriaAffiliation list. PrepareAssignColumns walks bottom-up,
 * numbering property nodes and format-sharing parents with indexes into that list.
 * AssignColumnsCore then walks top-down, reads those indexes back from Id, and passes a column
 * name down to children that share their parent's format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.Native;

namespace DevExpress.Xpf.Core.FilteringUI.Native {
	static class FilteringPanelCriteriaAssignColumnsActions {
		/// <summary>
		/// Properties gives exactly one of these per node, and callers compare with ==, so the
		/// values work as three cases rather than as combined flags.
		/// </summary>
		enum CriteriaProperties {
			None                               = 0,
			AllChildrenHaveSameFormat          = 1 << 0,
			AllChildrenAndResultHaveSameFormat = 1 << 1
		};
		/// <summary>
		/// PrepareAssignColumns must run first, because AssignColumnsCore reads the Ids it assigned
		/// as indexes into criteriaAffiliations.
		/// </summary>
		public static FilteringPanelCriteria AssignColumns(this FilteringPanelCriteria criteria, List<string> columnNames) {
			var criteriaAffiliations = new List<CriteriaAffiliation>();
			criteria = criteria.PrepareAssignColumns(criteriaAffiliations);
			return criteria.AssignColumnsCore(criteriaAffiliations, columnNames, null);
		}

		struct CriteriaAffiliation {
			public string SelfColumnName;
			public string ChildrenColumnName;
		}
		static FilteringPanelCriteria AssignColumnsCore(this FilteringPanelCriteria criteria, List<CriteriaAffiliation> criteriaAffiliations, List<string> columnNames, string columnName) {
			// A node with an affiliation uses its own column, and any other node takes the name
			// its parent passed down. Each named node appends a fresh entry, so one name can
			// appear many times.
			string ownColumnName = criteria.Id < 0 ? null : criteriaAffiliations[criteria.Id].SelfColumnName;
			columnName = ownColumnName ?? columnName;
			int columnId;
			if(columnName != null) {
				columnId = columnNames.Count;
				columnNames.Add(columnName);
			} else
				columnId = -1;
			string childrenColumnName = criteria.Id < 0 ? null : criteriaAffiliations[criteria.Id].ChildrenColumnName;
			CriteriaProperties ownProperties = criteria.Properties();
			// Only nodes whose result shares their children's format hand their own column to
			// children. For a comparison, children get just the column found among them.
			if(ownProperties == CriteriaProperties.AllChildrenAndResultHaveSameFormat)
				childrenColumnName = childrenColumnName ?? columnName;
			return criteria.Change(x => AssignColumnsCore(x, criteriaAffiliations, columnNames, childrenColumnName), columnId);
		}
		static CriteriaProperties Properties(this FilteringPanelCriteria criteria) {
			return criteria.Match(
				property => CriteriaProperties.None,
				staticValue => CriteriaProperties.None,
				(@operator, operands) => {
					if(!@operator.HasValue)
						return CriteriaProperties.AllChildrenAndResultHaveSameFormat;
					return CriteriaProperties.AllChildrenHaveSameFormat;
				},
				(@operator, operand) => CriteriaProperties.AllChildrenAndResultHaveSameFormat,
				(left, @operator, right) => {
					if(@operator == FilteringPanelOperator.Plus || @operator == FilteringPanelOperator.Minus)
						return CriteriaProperties.AllChildrenAndResultHaveSameFormat;
					return CriteriaProperties.AllChildrenHaveSameFormat;
				},
				(argument, function) => CriteriaProperties.None,
				(left, function, right) => {
					if(function == BinaryInfixFunction.In || function == BinaryInfixFunction.NotIn)
						return CriteriaProperties.AllChildrenHaveSameFormat;
					return CriteriaProperties.None;
				},
				(function, arg1, arg2) => CriteriaProperties.None,
				(function, arg1, arg2) => CriteriaProperties.None,
				(arg1_, function, arg2_, arg3_) => CriteriaProperties.AllChildrenHaveSameFormat,
				(function, arguments_) => CriteriaProperties.None
			);
		}
		static FilteringPanelCriteria PrepareAssignColumns(this FilteringPanelCriteria criteria, List<CriteriaAffiliation> criteriaAffiliations) {
			// Property nodes are leaves: each takes the next affiliation index and records its own
			// column as SelfColumnName.
			var ownCriteria = criteria.AsProperty(property => new { property, result = FilteringPanelCriteria.Property(property, criteriaAffiliations.Count) }, () => null);
			if(ownCriteria != null) {
				criteriaAffiliations.Add(new CriteriaAffiliation { SelfColumnName = ownCriteria.property});
				return ownCriteria.result;
			}
			criteria = criteria.Change(x => x.PrepareAssignColumns(criteriaAffiliations));
			CriteriaProperties ownProperties = criteria.Properties();
			if(ownProperties == CriteriaProperties.None)
				return criteria;
			// Takes the column of the first child that has one. Example: for Price + 5 the column
			// is Price, and Self and Children both become Price. For Price > 5, Self stays null.
			string employmentColumn = criteria.GetChildren()
				.Select(x => x.Id).Where(id => id >= 0).Select(id => criteriaAffiliations[id].SelfColumnName)
				.Where(columnName => columnName != null).FirstOrDefault();
			if(employmentColumn != null) {
				// Id is set to Count before the Add, so it points at the entry appended just
				// below.
				criteria = criteria.Change((Action<FilteringPanelCriteria[]>)null, criteriaAffiliations.Count);
				criteriaAffiliations.Add(new CriteriaAffiliation {
					SelfColumnName = ownProperties == CriteriaProperties.AllChildrenAndResultHaveSameFormat ? employmentColumn : null,
					ChildrenColumnName = employmentColumn
				});
			}
			return criteria;
		}
	}
}
