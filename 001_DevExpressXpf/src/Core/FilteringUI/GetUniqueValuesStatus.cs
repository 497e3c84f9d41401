/*
 * Status of a unique-values fetch, either Start or End; Start is the default value, 0.
 */
namespace DevExpress.Xpf.Core.FilteringUI {
	enum GetUniqueValuesStatus {
		Start,
		End
	}
}
