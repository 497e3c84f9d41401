/*
 * A content presenter type for filter value items that gets its own default style.
 */
using System.Windows.Controls;
using DevExpress.Mvvm.UI.Native;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class FilterModelValueItemContentPresenter :
        ContentPresenter {
        /// <summary>
        /// Overriding the default style key makes the control pick up a style keyed to this type,
        /// not to ContentPresenter.
        /// </summary>
        static FilterModelValueItemContentPresenter() {
            DependencyPropertyRegistrator<FilterModelValueItemContentPresenter>
                .New()
                .OverrideDefaultStyleKey();
        }
    }
}
