/*
 * Exposes the IDataControllerVisualClient that an implementing wrapper stands in front of.
 */
using DevExpress.Data;

namespace DevExpress.Xpf.Data {
	public interface IVisualClientWrapper {
		IDataControllerVisualClient RealClient { get; }
	}
}
