// Stand-in for Infragistics.Win.UltraWinEditors (text, numeric, date, check and option editors),
// built on System.Windows.Forms controls. Only what this program's code and designer files use.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButton Button { get; private set; }
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection
    {
        readonly UltraTextEditor owner;
        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }

        /// <summary>Shows the button at the editor's right edge; a click raises EditorButtonClick.</summary>
        public void Add(EditorButton b)
        {
            Button view = new Button { Dock = DockStyle.Right, Width = 30, Text = b.Text ?? (b.Appearance != null && b.Appearance.Image != null ? "" : b.Key), Cursor = Cursors.Default };
            if (b.Appearance != null) view.Image = b.Appearance.Image;
            view.Click += (s, e) => owner.RaiseEditorButtonClick(b);
            owner.Controls.Add(view);
        }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public UltraTextEditor() { ButtonsRight = new EditorButtonsCollection(this); }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        public event EditorButtonEventHandler EditorButtonClick;
        internal void RaiseEditorButtonClick(EditorButton b) { if (EditorButtonClick != null) EditorButtonClick(this, new EditorButtonEventArgs(b)); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum NumericType { Integer, Double }

    /// <summary>Value is an int or a double, as NumericType says; setting it raises ValueChanged.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        NumericType type;
        public UltraNumericEditor() { Minimum = -1000000000; Maximum = 1000000000; }
        public NumericType NumericType { get { return type; } set { type = value; DecimalPlaces = value == NumericType.Double ? 2 : 0; } }
        public new object Value
        {
            get { return type == NumericType.Integer ? (object)(int)base.Value : (double)base.Value; }
            set { base.Value = Convert.ToDecimal(value); }
        }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }
        /// <summary>
        /// A null value throws on the cast here, while the real UltraDateTimeEditor accepts null
        /// and shows an empty date.
        /// </summary>
        public new object Value { get { return base.Value; } set { base.Value = (DateTime)value; } }
        public DateTime DateTime { get { return base.Value; } set { base.Value = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ValueListItemsCollection
    {
        readonly UltraOptionSet owner;
        internal ValueListItemsCollection(UltraOptionSet owner) { this.owner = owner; }
        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
            {
                // Only DisplayText is kept and DataValue is dropped, so unlike the real
                // UltraOptionSet there is no Value that gives the ticked item's DataValue.
                owner.Controls.Add(new RadioButton { Text = item.DisplayText, AutoSize = true });
            }
        }
    }

    /// <summary>One radio button per item; CheckedIndex is the ticked one's position, -1 for none.</summary>
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        public UltraOptionSet() { Items = new ValueListItemsCollection(this); }
        public ValueListItemsCollection Items { get; private set; }
        public int CheckedIndex
        {
            get
            {
                for (int i = 0; i < Controls.Count; i++) if (((RadioButton)Controls[i]).Checked) return i;
                return -1;
            }
            set
            {
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
