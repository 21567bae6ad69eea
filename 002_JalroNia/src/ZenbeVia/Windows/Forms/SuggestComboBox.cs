/*
 * Adds a substring-match suggestion list to a ComboBox. OnTextChanged calls ShowSuggestions, which
 * filters Items without regard to case into a ListBox placed under the box on the top-level
 * control. suggestionIndexes maps each list line back to its Items index, so SelectSuggestion can
 * set SelectedIndex. KeyDown, a click on the list and Leave choose a suggestion or close the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Combo box that, while the user types, lists under itself the items whose text contains the
    /// typed text anywhere (not only at the start). Up and Down move in the list, Enter or a click
    /// selects, Escape closes it.
    /// </summary>
    public class SuggestComboBox : ComboBox
    {
        /// <summary>
        /// The list goes into the host's Controls, not this combo's own, so it can draw outside the
        /// combo's bounds and container.
        /// </summary>
        private readonly ListBox suggestionList;
        /// <summary>
        /// Index in Items of each line of the suggestion list.
        /// </summary>
        private readonly List<int> suggestionIndexes;
        /// <summary>
        /// True only while SelectSuggestion sets SelectedIndex, so the text change this raises does
        /// not reopen the list.
        /// </summary>
        private bool selectingSuggestion;

        public SuggestComboBox()
        {
            this.suggestionIndexes = new List<int>();
            this.suggestionList = new ListBox();
            this.suggestionList.Visible = false;
            this.suggestionList.TabStop = false;
            this.suggestionList.IntegralHeight = true;
            this.suggestionList.MouseClick += SuggestionList_MouseClick;
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.KeyDown += SuggestComboBox_KeyDown;
            this.Leave += SuggestComboBox_Leave;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text set by code while the box has no focus opens no list.
            if (this.selectingSuggestion || !this.Focused)
                return;
            ShowSuggestions();
        }

        private void ShowSuggestions()
        {
            // The typed text is trimmed, so typing only spaces counts as empty and clears the
            // list, and "  ab " searches for "ab".
            string typed = this.Text.Trim();
            this.suggestionIndexes.Clear();
            this.suggestionList.BeginUpdate();
            this.suggestionList.Items.Clear();
            if (typed.Length > 0)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    string itemText = this.GetItemText(this.Items[i]);
                    // Example: typed "ab" matches "Cab" and "ABC" but not "Acb"; if the items at 2
                    // and 5 match, suggestionIndexes becomes [2, 5].
                    if (itemText.IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        this.suggestionIndexes.Add(i);
                        this.suggestionList.Items.Add(itemText);
                    }
                }
            }
            this.suggestionList.EndUpdate();

            if (this.suggestionIndexes.Count == 0)
            {
                HideSuggestions();
                return;
            }

            Control host = this.TopLevelControl ?? this.Parent;
            if (host == null)
                return;
            if (this.suggestionList.Parent != host)
                host.Controls.Add(this.suggestionList);

            // The position is worked out through screen coordinates, so the list lands under the
            // combo even when the combo is nested in panels inside the host.
            Point below = host.PointToClient(this.Parent.PointToScreen(new Point(this.Left, this.Bottom)));
            this.suggestionList.Font = this.Font;
            this.suggestionList.Width = Math.Max(this.Width, this.DropDownWidth);
            // Example: with ItemHeight 13 and MaxDropDownItems 8, 20 matches give 13*8+4 = 108
            // pixels and 3 matches give 43; Math.Max keeps a floor of one line.
            this.suggestionList.Height = this.suggestionList.ItemHeight * Math.Min(this.suggestionIndexes.Count, Math.Max(this.MaxDropDownItems, 1)) + 4;
            this.suggestionList.Location = below;
            this.suggestionList.Visible = true;
            this.suggestionList.BringToFront();
        }

        private void HideSuggestions()
        {
            this.suggestionList.Visible = false;
        }

        private void SelectSuggestion(int listIndex)
        {
            // A click below the last line makes IndexFromPoint return -1, and the method stops
            // here.
            if (listIndex < 0 || listIndex >= this.suggestionIndexes.Count)
                return;
            this.selectingSuggestion = true;
            try
            {
                this.SelectedIndex = this.suggestionIndexes[listIndex];
                this.SelectionStart = this.Text.Length;
            }
            finally
            {
                this.selectingSuggestion = false;
            }
            HideSuggestions();
        }

        private void SuggestComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.suggestionList.Visible)
                return;
            switch (e.KeyCode)
            {
                // Down with no line chosen (-1) goes to the first line; neither Down nor Up wraps
                // past the ends.
                case Keys.Down:
                    if (this.suggestionList.SelectedIndex < this.suggestionList.Items.Count - 1)
                        this.suggestionList.SelectedIndex++;
                    e.Handled = true;
                    break;
                case Keys.Up:
                    if (this.suggestionList.SelectedIndex > 0)
                        this.suggestionList.SelectedIndex--;
                    e.Handled = true;
                    break;
                // Enter and Tab leave e.Handled unset, so the key keeps its usual effect after the
                // choice.
                case Keys.Enter:
                case Keys.Tab:
                    // Enter with no line chosen takes the first suggestion.
                    SelectSuggestion(this.suggestionList.SelectedIndex >= 0 ? this.suggestionList.SelectedIndex : 0);
                    break;
                case Keys.Escape:
                    HideSuggestions();
                    e.Handled = true;
                    break;
            }
        }

        private void SuggestionList_MouseClick(object sender, MouseEventArgs e)
        {
            SelectSuggestion(this.suggestionList.IndexFromPoint(e.Location));
            this.Focus();
        }

        private void SuggestComboBox_Leave(object sender, EventArgs e)
        {
            // A click on the list takes focus away first; the list stays until the click is read.
            if (!this.suggestionList.Focused)
                HideSuggestions();
        }

        /// <summary>
        /// The list lives in the host's Controls, and base.Dispose reaches only this combo's own
        /// children, so the list is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.suggestionList.Dispose();
            base.Dispose(disposing);
        }
    }
}
