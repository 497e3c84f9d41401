/*
 * Exposes a read-only IBaseEdit Editor and an EditorChanged event that listeners can subscribe to.
 */
using System;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Core.FilteringUI {
	interface IBaseEditContainer {
		event EventHandler EditorChanged;
		IBaseEdit Editor { get; }
	}
}
