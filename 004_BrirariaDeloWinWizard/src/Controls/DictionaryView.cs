/*
 * Shows a scrolling vertical list of DictionaryViewRow controls. Each row is kept both in _rows,
 * which gives its index and stripe colour, and in a PrevRow/NextRow chain, whose setters place
 * every row under the one before it. Selection follows each row's Enter event and is reported
 * through SelectionChanged. A row's double-click is passed on through RowDoubleClick with the row
 * as sender. Add, Remove and Clear keep the list, the chain and the selection in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briraria.Delo.WinWizard.Types;

namespace Briraria.Delo.WinWizard.Controls 
{
    public partial class DictionaryView : UserControl
    {
        private DictionaryViewRow _selectedRow;
        private readonly List<DictionaryViewRow> _rows = new List<DictionaryViewRow>();

        private event EventHandler SelectionChangedEvent;
        private event EventHandler RowDoubleClickEvent;
        private ValuePosition _valuePosition = ValuePosition.Right;
        
        public DictionaryView()
        {
            InitializeComponent();
        }
        
        public DictionaryViewRow SelectedRow
        {
            get => _selectedRow;
            // Every assignment raises SelectionChanged, even when the value is unchanged, so Clear
            // still notifies when nothing was selected.
            private set 
            { 
                _selectedRow = value;
                if (SelectionChangedEvent != null)
                    SelectionChangedEvent(this, EventArgs.Empty);
            }
        }
        
        public event EventHandler SelectionChanged
        {
            add => SelectionChangedEvent += value;
            remove => SelectionChangedEvent -= value;
        }

        /// <summary>
        /// This is the live _rows list itself; a row put in directly gets no chain link, stripe
        /// colour or event handlers, since only Add sets those up.
        /// </summary>
        public List<DictionaryViewRow> Rows => _rows;

        public ValuePosition ValuePosition
        {
            get => _valuePosition;
            set 
            {
                // The new position is pushed to each row, then RefreshView lays every row out
                // again.
                _valuePosition = value;
                foreach (var row in Rows)
                    row.ValuePosition = value;
                RefreshView();
            }
        }

        public event EventHandler RowDoubleClick
        {
            add => RowDoubleClickEvent += value;
            remove => RowDoubleClickEvent -= value;
        }

        /// <summary>
        /// Selecting raises the row's Enter event, and that handler sets SelectedRow. A null row
        /// leaves the selection as it is. (Under Mono, Focus on a row raises no Enter.)
        /// </summary>
        public void Select(DictionaryViewRow row)
        {
            if (row != null)
                row.Select();
        }

        public void RefreshView()
        {
            Utils.SetControlView(ColorScheme.Color1, this);
            for (var i = _rows.Count-1; i >= 0; i--)
                _rows[i].RefreshView();
        }

        private void DictionaryViewRow_RowDoubleClick(object sender, EventArgs e)
        {
            if (RowDoubleClickEvent != null)
                RowDoubleClickEvent(sender, e);
        }

        private void DictionaryViewRow_Enter(object sender, EventArgs e)
        {
            // A sender that is not a row makes the selection null.
            SelectedRow = sender as DictionaryViewRow;
        }
    
        public void Clear()
        {
            // The selection is reset first, so SelectionChanged fires while the rows still exist.
            SelectedRow = null;

            for (var i = _rows.Count-1; i >= 0; i--)
                _rows[i].Dispose();
            
            _rows.Clear();
        }

        public DictionaryViewRow Add(string text, Dictionary<string, string> dic)
        {
            var row = new DictionaryViewRow(text, dic);
            row.ValuePosition = _valuePosition;
            row.Enter += DictionaryViewRow_Enter;
            row.RowDoubleClick += DictionaryViewRow_RowDoubleClick;
            
            row.Parent = this;
            // This is only a starting width: row.RefreshView below sets the width to this
            // control's client width.
            row.Width = Width - 4;
            row.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            var index = _rows.Count;
            var prevRow = _rows.Count == 0 ? null : _rows.Last();
            // The PrevRow setter puts the new row directly under the current last one: a last row
            // at Top 39 with Height 39 puts it at Top 78.
            row.PrevRow = prevRow;

            if (prevRow != null)
                prevRow.NextRow = row;

            row.NextRow = null;
            _rows.Add(row);

            // Stripes alternate by index: index 0 gets Color2, index 1 gets Color1, index 2 gets
            // Color2 again.
            row.DefaultColor = index%2 == 0 ? ColorScheme.Color2 : ColorScheme.Color1;
            row.RefreshView();
            row.Visible = true;
            return row;
        }

        public void Remove(DictionaryViewRow row)
        {
            if (row == null)
                return;

            _rows.Remove(row);
            var prev = row.PrevRow;
            var next = row.NextRow;

            // Relinking prev to next makes prev's NextRow setter move every later row up. With
            // rows at Top 0, 39 and 78, each 39 high, removing the middle one puts the last at Top
            // 39.
            if (prev != null)
                prev.NextRow = next;

            if (next != null)
                next.PrevRow = prev;

            if (row == SelectedRow)
                SelectedRow = null;

            row.Dispose();
            // Every row after the removed one has a new index, so the stripes are recomputed from
            // index 0.
            RefreshColor();
        }

        public void RefreshColor()
        {
            RefreshColor(0);
        }

        private void RefreshColor(int startIndex)
        {
            for (var i = startIndex; i < _rows.Count; i++)
            {
                var row = _rows[i];
                row.DefaultColor = i%2 == 0 ? ColorScheme.Color2 : ColorScheme.Color1;
                // The selected row keeps its highlight and only gets the new DefaultColor, which
                // Leave paints later.
                if (SelectedRow != row)
                    row.SetColor(row.DefaultColor);
            }
        }
    }
}
