/*
 * Lets XAML fetch a filter image by Name from FilterImageProvider whenever the markup is
 * evaluated.
 */
using System.Windows.Markup;

namespace DevExpress.Xpf.Core.FilteringUI {
    public class FilterImageSourceExtension : MarkupExtension {
        public string Name { get; set; }
        public override object ProvideValue(System.IServiceProvider serviceProvider) {
            return FilterImageProvider.GetImage(Name);
        }
    }
}
