/*
 * Maps arrow keys to card navigation in a card view, with the meaning of each axis set by the
 * view's orientation. In vertical orientation, Left and Right step between card columns and Up and
 * Down step between card rows. In horizontal orientation these roles swap. Before a step along the
 * column axis, the key may instead collapse or expand the focused row when ShouldCollapseRow or
 * ShouldExpandRow allows it.
 */
using System.Windows;

namespace DevExpress.Xpf.Grid.Native {
    class CardViewRowNavigation : GridViewRowNavigationBase {
        /// <summary>
        /// The cast works because the constructor only accepts a CardView and hands it to the base
        /// as View.
        /// </summary>
        protected CardView CardView { get { return (CardView)View; } }
        protected System.Windows.Controls.Orientation Orientation { get { return CardView.Orientation; } }

        public CardViewRowNavigation(CardView view) : base(view) { }
        public override void OnLeft(bool isCtrlPressed) {
            if(Orientation == System.Windows.Controls.Orientation.Vertical) {
                // Collapsing takes priority, so Left only moves to the previous column card when
                // the focused row should not collapse.
                if(ShouldCollapseRow()) {
                    CardView.CollapseFocusedRow();
                } else {
                    CardView.MovePrevColumnCard();
                }
            } else {
                CardView.MovePrevRowCard();
            }
        }
        public override void OnRight(bool isCtrlPressed) {
            if(Orientation == System.Windows.Controls.Orientation.Vertical) {
                if(ShouldExpandRow()) {
                    CardView.ExpandFocusedRow();
                } else {
                    CardView.MoveNextColumnCard();
                }
            } else {
                CardView.MoveNextRowCard();
            }
        }
        public override void OnUp(bool isCtrlPressed) {
            if(Orientation == System.Windows.Controls.Orientation.Vertical) {
                CardView.MovePrevRowCard();
            } else {
                if(ShouldExpandRow()) {
                    CardView.ExpandFocusedRow();
                } else {
                    CardView.MovePrevColumnCard();
                }
            }
        }
        public override void OnDown() {
            if(Orientation == System.Windows.Controls.Orientation.Vertical) {
                CardView.MoveNextRowCard();
            } else {
                if(ShouldCollapseRow()) {
                    CardView.CollapseFocusedRow();
                } else if(View.IsExpandableRowFocused()) {
                    CardView.MoveNextRow();
                } else {
                    CardView.MoveNextColumnCard();
                }
            }
        }
    }
}
