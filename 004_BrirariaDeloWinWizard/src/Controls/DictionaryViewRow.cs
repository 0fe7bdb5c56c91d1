/*
 * Displays one list entry: a bold title label followed by a key label and a value label for each
 * dictionary entry. The labels live in _labels, with the title at index 0 and entry i at 2i+1
 * (key) and 2i+2 (value). Update rebuilds the labels and RefreshSize places them and sets the
 * row's height. A height change shifts this row and every later one along the NextRow chain
 * through SetTop. Enter paints Highlight and Leave paints DefaultColor, and a click on the row or
 * on any label selects the row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Briraria.Delo.WinWizard.Types;

namespace Briraria.Delo.WinWizard.Controls 
{
    public partial class DictionaryViewRow : UserControl
    {
        private Label[] _labels;
        private EventHandler RowDoubleClickEvent;
        /// <summary>
        /// Set by DictionaryView. Under puts every value below its key; otherwise a value sits
        /// beside its key when there is room.
        /// </summary>
        internal ValuePosition ValuePosition;
        private DictionaryViewRow _prevRow;
        private DictionaryViewRow _nextRow;
        // One bold font for every key label of every row, so Update creates no font to leak.
        private static readonly Font KeyFont = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Bold);

        public DictionaryViewRow(string text, Dictionary<string, string> dic)
        {
            DefaultColor = ColorScheme.Color1;
            InitializeComponent();
            // The row stays hidden until DictionaryView.Add has placed and coloured it. Color1
            // above is only a default until Add assigns the stripe colour.
            this.Visible = false;
            Update(text, dic);
            Resize += DictionaryViewRow_Resize;
            SizeChanged += DictionaryViewRow_Resize;
            Enter += DictionaryViewRow_Enter;
            Leave += DictionaryViewRow_Leave;
            Click += DictionaryViewRow_Click;
            DoubleClick += DictionaryViewRow_DoubleClick;
            TabStop = true;
        }

        public void Update(string text, Dictionary<string, string> dic)
        {
            DisplayText = text;
            Dic = dic;
            // The title label at index 0 is kept across calls; only the entry labels are disposed
            // and rebuilt.
            if (_labels != null)
            {
                for (var i = 1; i < _labels.Length; i++)
                {
                    if (_labels[i] != null)
                        _labels[i].Dispose();
                    _labels[i] = null;
                }
            }
            // Two entries give 5 labels. A null dic throws NullReferenceException here.
            _labels = new Label[2*dic.Count+1];
            _labels[0] = lblDisplayText;
            var index = 0;

            foreach (var item in dic)
            {
                // A key gets a colon only when its value is non-empty: ("Name","Bob") shows
                // "Name:", while ("Flag","") shows "Flag". The positions given here are first
                // guesses that RefreshSize replaces.
                _labels[2*index+1] = new Label
                    {
                        Parent = this,
                        AutoSize = true,
                        Left = 15,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left,
                        Font = KeyFont,
                        Text = item.Key + (string.IsNullOrEmpty(item.Value)?"":":"),
                        Visible = true
                    };
                _labels[2 * index + 2] = new Label
                    {
                        Parent = this,
                        AutoSize = true,
                        Left = _labels[2*index+1].Right+10,
                        Width = ClientSize.Width - _labels[2*index+1].Right - 11,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        Text = item.Value,
                        Visible = true
                    };
                index++;
            }

            foreach (var label in _labels)
            {
                // Removing each handler before adding it keeps the title label, which survives
                // every Update, from getting the handlers twice.
                label.Click -= DictionaryViewRow_Click;
                label.DoubleClick -= DictionaryViewRow_DoubleClick;
                label.Click += DictionaryViewRow_Click;
                label.DoubleClick += DictionaryViewRow_DoubleClick;
            }

            // Without a visible parent the layout waits for a later RefreshView, because
            // RefreshSize reads Parent.ClientSize.
            if (Parent != null && Parent.Visible)
                RefreshSize();
        }

        public ColorScheme DefaultColor { get; set; }

        #region events

        public event EventHandler RowDoubleClick
        {
            add { RowDoubleClickEvent += value; }
            remove { RowDoubleClickEvent -= value; }
        }

        #endregion

        internal DictionaryViewRow PrevRow
        {
            get { return _prevRow; }
            set
            {
                _prevRow = value;
                // Places this row directly under prev, or at 0 when there is none, and SetTop then
                // moves every following row under it.
                SetTop(_prevRow != null ? _prevRow.Top + _prevRow.Height : 0);
            }
        }

        internal DictionaryViewRow NextRow
        {
            get { return _nextRow; }
            set
            {
                _nextRow = value;
                // Linking a next row re-runs the same placement, so the new next row and any rows
                // after it land under this one.
                SetTop(_prevRow != null ? _prevRow.Top + _prevRow.Height : 0);
            }
        }
        
        /// <summary>
        /// Walks the NextRow chain and stacks each row under the one before it: a row at Top 39
        /// with Height 50 puts its next row at Top 89.
        /// </summary>
        private void SetTop(int top)
        {
            Top = top;
            DictionaryViewRow row = this;
            while (row.NextRow != null)
            {
                row.NextRow.Top = row.Top + row.Height;
                row = row.NextRow;
            }
        }

        public string DisplayText
        {
            get { return lblDisplayText.Text; }
            private set
            {
                lblDisplayText.Text = value;
            }
        }

        private Dictionary<string, string> _dic;
        public Dictionary<string, string> Dic  
        {
            get => _dic;
            private set => _dic = value;
        }

        public void SetColor(ColorScheme colorScheme)
        {
            Utils.SetControlView(colorScheme, _labels);
            Utils.SetControlView(colorScheme, this);
        }

        public void RefreshView()
        {
            // Focused is true only while the row itself holds focus.
            SetColor(Focused ? ColorScheme.Highlight : DefaultColor);
            RefreshSize();
        }

        private void RefreshSize()
        {
            // Needs a non-null Parent. Labels stack down from the title, with 8 pixels between
            // entries and 4 between a key and a value placed under it.
            Width = Parent.ClientSize.Width;
            // A maximum width with height 0 makes an AutoSize label wrap onto more lines instead
            // of running past the row's edge.
            lblDisplayText.MaximumSize = new Size(ClientSize.Width - lblDisplayText.Left - 2, 0);
            var top = lblDisplayText.Bottom + 8;

            for (int i = 0; i < Dic.Count; i++)
            {
                _labels[2*i+1].Top = top;
                _labels[2*i+1].MaximumSize = new Size(ClientSize.Width - _labels[2*i+1].Left - 2, 0);

                // The value drops below its key when Under is requested or the room left is too
                // small. With width 300 and key Right 270, 300-270-20=10 is less than Left 15, so
                // it goes below.
                if (ValuePosition == ValuePosition.Under || ClientSize.Width - _labels[2*i+1].Right - 20 < _labels[2*i+1].Left)
                {
                    _labels[2*i+2].Top = _labels[2*i+1].Bottom + 4;
                    _labels[2*i+2].Left = _labels[2*i+1].Left;
                }
                else
                {
                    _labels[2*i+2].Top = top;
                    _labels[2*i+2].Left = _labels[2*i+1].Right + 10;
                }

                // The same minimum and maximum give the value a fixed width up to 2 pixels from
                // the right edge: ClientSize.Width 400 with Left 80 gives 318.
                var size = new Size(ClientSize.Width - _labels[2*i+2].Left - 2, 0);
                _labels[2*i+2].MinimumSize = size;
                _labels[2*i+2].MaximumSize = size;

                top = _labels[2*i+2].Bottom + 8;
            }

            // An empty dictionary leaves the height at the title's Bottom plus 8. The height is
            // written only when it changes, and SetTop then re-places this row and the rows below
            // it.
            if (Height != top)
            {
                Height = top;
                SetTop(_prevRow != null ? _prevRow.Top + _prevRow.Height : 0);
            }
        }

        void DictionaryViewRow_Resize(object sender, EventArgs e)
        {
            // Resize and SizeChanged both lead here. Setting Height inside RefreshSize raises them
            // again, and the Height != top test ends the repeat once the height holds.
            RefreshSize();
        }

        void DictionaryViewRow_Enter(object sender, EventArgs e)
        {
            SetColor(ColorScheme.Highlight);
        }

        void DictionaryViewRow_Leave(object sender, EventArgs e)
        {
            SetColor(DefaultColor);
        }

        void DictionaryViewRow_Click(object sender, EventArgs e)
        {
            // Select gives the row focus, which raises Enter. That paints the highlight and lets
            // DictionaryView set SelectedRow.
            Select();
        }

        void DictionaryViewRow_DoubleClick(object sender, EventArgs e)
        {
            // Selecting comes first so the row is selected before RowDoubleClick handlers run. The
            // sender is the row even when a label was clicked.
            Select();
            if (RowDoubleClickEvent != null)
                RowDoubleClickEvent(this, e);
        }
    }
}
