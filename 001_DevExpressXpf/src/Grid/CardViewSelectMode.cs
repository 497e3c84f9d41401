/*
 * Card view selection modes None and Row; None is the default, 0.
 */
namespace DevExpress.Xpf.Grid {
	public enum CardViewSelectMode { 
		None,
		Row
	}
}
