/*
 * Works out where dropped rows land in a sorted data control and copies the drop target's sort
 * values onto them, so they stay beside the target after the control re-sorts. DataModifierBase
 * runs both steps for moved and inserted rows.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    class DataModifierSortProcessor {
        public static int CoerceInsertIndex(int insertIndex, DataControlBase dataControl, DropPosition position) {
            bool descending = dataControl.SortInfoCore.FirstOrDefault().Return(x => x.SortOrder == ListSortDirection.Descending, () => false);
            // Adds one for an After drop when the control is ascending or unsorted, or for any
            // other position when the first sort is descending. For example, After at list index
            // 4, ascending, gives 5.
            if(!(position == DropPosition.After ^ descending))
                return insertIndex;
            return insertIndex + 1;
        }
        public static Action<IEnumerable<T>, Func<string, object>, Action<T, string, object>> CreateSyncSortInfoAction<T>(IDataControlModifier modifier, DataControlBase dataControl, DropPosition position) {
            // A no-op is returned when sync is off, or for an Inside drop on an ungrouped control.
            if(!modifier.AllowSortInfoSync || position == DropPosition.Inside && !dataControl.IsGroupedCore)
                return (_, __, ___) => { };
            return (unsyncedObjectInfo, getFieldValue, setFieldValue) => SyncSortInfo<T>(dataControl.SortInfoCore, unsyncedObjectInfo, getFieldValue, setFieldValue);
        }
        static void SyncSortInfo<T>(SortInfoCollectionBase sortInfoCollection, IEnumerable<T> unsyncedObjectInfo, Func<string, object> getFieldValue, Action<T, string, object> setFieldValue) {
            foreach(var sortInfo in sortInfoCollection) {
                string fieldName = sortInfo.FieldName;
                object fieldValue = getFieldValue(fieldName);
                foreach(var info in unsyncedObjectInfo)
                    setFieldValue(info, fieldName, fieldValue);
            }
        }
    }
}
