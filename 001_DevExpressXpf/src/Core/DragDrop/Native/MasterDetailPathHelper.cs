using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.Core.DragDrop.Native {
    static class MasterDetailPathHelper {
        /// <summary>
        /// Walks down through the detail grids one master row handle at a time. An empty path
        /// returns the root. The result becomes null if a step is not a GridControl or has no
        /// detail.
        /// </summary>
        public static DataControlBase GetDetail(DataControlBase root, int[] path) {
            DataControlBase grid = root;
            var indexQueue = new Queue<int>(path);
            while(indexQueue.Any())
                grid = (grid as GridControl).With(x => x.GetDetail(indexQueue.Dequeue(), null));
            return grid;
        }
        /// <summary>
        /// Builds the path from the detail upward, then reverses it so the first entry belongs to
        /// the outermost level. It assumes the detail sits below the root.
        /// </summary>
        public static int[] GetPath(DataControlBase root, DataControlBase detail) {
            List<int> list = new List<int>();
            for(var temp = detail; temp != root; temp = temp.GetMasterGridCore())
                list.Add(temp.GetMasterRowHandleInternal());
            list.Reverse();
            return list.ToArray();
        }
    }
}
