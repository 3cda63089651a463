// Stand-in for Infragistics UltraWinGrid (commercial, not available): plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraGridRow[] Rows { get; }
        /// <summary>Kept for the callers; the stand-in never shows a prompt.</summary>
        public bool DisplayPromptMsg { get; set; }
    }

    public class ColumnHeader
    {
        public string Caption { get; set; } = "";
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key ?? ""; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly List<UltraGridColumn> items = new List<UltraGridColumn>();

        public void AddRange(object[] columns) => items.AddRange(columns.OfType<UltraGridColumn>());
        public IEnumerator<UltraGridColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, so this stub keeps no parent-child link between bands, unlike
        /// Infragistics, where the index ties the band to its parent band in a hierarchical layout.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key ?? ""; }

        public string Key { get; }
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class BandsSerializer : IEnumerable<UltraGridBand>
    {
        readonly List<UltraGridBand> items = new List<UltraGridBand>();
        readonly Action changed;

        internal BandsSerializer(Action changed) { this.changed = changed; }

        public void Add(UltraGridBand band)
        {
            items.Add(band);
            changed?.Invoke();
        }

        public IEnumerator<UltraGridBand> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class AddNewBox
    {
        public string Prompt { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>Layout settings of a grid or combo; the bands decide the shown columns.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(Action bandsChanged) { BandsSerializer = new BandsSerializer(bandsChanged); }

        public AddNewBox AddNewBox { get; } = new AddNewBox();
        /// <summary>
        /// In this stub the appearance, border, GroupByBox, ViewStyle, ViewStyleBand and
        /// MaxBandDepth settings, and the override's click actions and padding, are only stored and
        /// never read. The grid is drawn as a plain DataGridView with full-row multi-select,
        /// whereas UltraWinGrid applies these settings to its display and behaviour.
        /// </summary>
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public BandsSerializer BandsSerializer { get; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>The band for a list: the one keyed by the list's name, else the first.</summary>
        internal UltraGridBand BandFor(string listName)
            => BandsSerializer.FirstOrDefault(b => b.Key == listName) ?? BandsSerializer.FirstOrDefault();
    }

    /// <summary>A row of the grid: the item at Index of the bound list when the row was taken.</summary>
    public class UltraGridRow
    {
        readonly UltraGrid grid;

        internal UltraGridRow(UltraGrid grid, int index)
        {
            this.grid = grid;
            Index = index;
            ListObject = grid.ItemAt(index);
            Cells = new CellsCollection(this);
        }

        public int Index { get; }
        /// <summary>The bound item of the row (kept when rows before it go).</summary>
        public object ListObject { get; }
        public CellsCollection Cells { get; }

        public bool Selected
        {
            get => grid.IsRowSelected(Index);
            set => grid.SelectRow(Index, value);
        }

        public void Activate() => grid.SetActiveIndex(Index);
        internal PropertyDescriptor Property(string key) => grid.ItemProperties?.Find(key, true);
        /// <summary>
        /// Rows are created anew on every access, so equality rests on the grid and the Index taken
        /// at creation. In Infragistics a row is one object for as long as it exists, and its Index
        /// follows later inserts and deletes.
        /// </summary>
        public override bool Equals(object obj) => obj is UltraGridRow r && r.grid == grid && r.Index == Index;
        public override int GetHashCode() => Index;
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] => new UltraGridCell(row, key);
    }

    /// <summary>A cell: reads and writes the bound item's property.</summary>
    public class UltraGridCell
    {
        readonly UltraGridRow row;
        readonly string key;

        internal UltraGridCell(UltraGridRow row, string key)
        {
            this.row = row;
            this.key = key;
        }

        PropertyDescriptor Property => row.Property(key) ?? throw new ArgumentException("No column '" + key + "'.");

        public object Value
        {
            get => Property.GetValue(row.ListObject);
            set => Property.SetValue(row.ListObject, value);
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count => grid.ItemCount;

        public UltraGridRow this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                return new UltraGridRow(grid, index);
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return new UltraGridRow(grid, i);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;

        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }

        UltraGridRow[] All => grid.SelectedIndexes().Select(i => new UltraGridRow(grid, i)).ToArray();

        public int Count => All.Length;
        public UltraGridRow this[int index] => All[index];
        public void Add(UltraGridRow row) => row.Selected = true;
        public void Clear() => grid.ClearSelection();
        internal UltraGridRow[] ToArray() => All;
        public IEnumerator<UltraGridRow> GetEnumerator() => ((IEnumerable<UltraGridRow>)All).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }

        public SelectedRowsCollection Rows { get; }
    }

    static class BindingHelp
    {
        /// <summary>The list a data source and member stand for (DataView, DataTable, DataSet + member, IList).</summary>
        public static IList Resolve(object source, string member, string bandKey)
        {
            switch (source)
            {
                case null: return null;
                case DataView view: return view;
                case DataTable table: return table.DefaultView;
                case DataSet set:
                    DataTable t = !string.IsNullOrEmpty(member) ? set.Tables[member]
                        : (!string.IsNullOrEmpty(bandKey) && set.Tables.Contains(bandKey) ? set.Tables[bandKey] : null)
                          ?? (set.Tables.Count > 0 ? set.Tables[0] : null);
                    return t?.DefaultView;
                default:
                    return ListBindingHelper.GetList(source, member ?? "") as IList;
            }
        }

        public static string ListName(IList list, string member)
            => list is DataView view && view.Table != null ? view.Table.TableName : member ?? "";

        static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;

        /// <summary>Value equality that tolerates numeric type differences (int vs long) and null vs DBNull.</summary>
        public static bool SameValue(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
                catch (OverflowException) { return Convert.ToDouble(a) == Convert.ToDouble(b); }
            }
            return a.Equals(b);
        }
    }

    /// <summary>A grid over a DataGridView: bound rows, band columns, full-row multi-select, Delete key.</summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        readonly DataGridView view;
        object dataSource;
        string dataMember = "";
        IList list;
        IBindingList watched;
        int initDepth;
        bool rebinding;
        int lastActiveIndex = -1;
        object lastActiveItem;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(Rebind);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                RowHeadersWidth = 22,
                BackgroundColor = SystemColors.Window,
            };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.MouseDown += (s, e) => { if (!view.ContainsFocus) view.Focus(); }; // a click gives the grid the keyboard (Mono's grid does not take it)
            view.MouseClick += (s, e) => ActivateRowOfSelector(view.HitTest(e.X, e.Y)); // Mono's grid leaves the current row where it was
            view.CurrentCellChanged += (s, e) => CheckActiveRow();
            view.SelectionChanged += (s, e) => CheckActiveRow();
            view.DataError += OnDataError;
            Controls.Add(view);
        }

        /// <summary>
        /// The inner DataGridView has no new-row line and this stub has no add-new row or AddNewBox
        /// button, so BeforeRowInsert fires only when a subclass calls OnBeforeRowInsert.
        /// Infragistics raises it when the user adds a row through the grid.
        /// </summary>
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        /// <summary>Raised when the active (current) row changes.</summary>
        public event EventHandler AfterRowActivate;

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; Rebind(); }
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                int i = CurrentIndex();
                return i < 0 ? null : new UltraGridRow(this, i);
            }
            set => SetActiveIndex(value?.Index ?? -1);
        }

        protected override Size DefaultSize => new Size(300, 150);

        internal int ItemCount => list?.Count ?? 0;
        internal PropertyDescriptorCollection ItemProperties { get; private set; }
        internal object ItemAt(int index) => list != null && index >= 0 && index < list.Count ? list[index] : null;

        public void BeginInit() => initDepth++;

        public void EndInit()
        {
            if (initDepth > 0) initDepth--;
            Rebind();
        }

        /// <summary>Deletes the selected rows: BeforeRowsDeleted, then (unless cancelled) the delete and AfterRowsDeleted.</summary>
        public void DeleteSelectedRows()
        {
            UltraGridRow[] rows = Selected.Rows.ToArray();
            if (rows.Length == 0) return;
            var args = new BeforeRowsDeletedEventArgs(rows, true);
            BeforeRowsDeleted?.Invoke(this, args);
            if (args.Cancel) return;
            foreach (object item in rows.Select(r => r.ListObject).Where(o => o != null).ToList())
            {
                if (item is DataRowView drv) drv.Delete();
                else if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(item);
            }
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnBeforeRowInsert(BeforeRowInsertEventArgs e) => BeforeRowInsert?.Invoke(this, e);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete && e.Modifiers == Keys.None && !view.IsCurrentCellInEditMode)
            {
                e.Handled = true;
                DeleteSelectedRows();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Watch(null);
            base.Dispose(disposing);
        }

        internal bool IsRowSelected(int index) => index >= 0 && index < view.Rows.Count && view.Rows[index].Selected;

        internal void SelectRow(int index, bool selected)
        {
            if (index >= 0 && index < view.Rows.Count) view.Rows[index].Selected = selected;
        }

        internal void ClearSelection() => view.ClearSelection();

        internal IEnumerable<int> SelectedIndexes()
            => view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0 && i < ItemCount).OrderBy(i => i);

        internal void SetActiveIndex(int index)
        {
            try
            {
                if (index < 0 || index >= view.Rows.Count)
                {
                    view.CurrentCell = null;
                    return;
                }
                DataGridViewColumn column = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (column != null)
                {
                    view.CurrentCell = view.Rows[index].Cells[column.Index];
                }
                else if (view.BindingContext != null && view.DataSource != null)
                {
                    view.BindingContext[view.DataSource].Position = index;
                }
            }
            catch (InvalidOperationException)
            {
                // the grid cannot move now (e.g. in the middle of an edit)
            }
            CheckActiveRow();
        }

        /// <summary>A click on a row selector makes its row the active row, as a click on a cell does; the selection (of ctrl-clicks too) stays.</summary>
        void ActivateRowOfSelector(DataGridView.HitTestInfo hit)
        {
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0) return;
            int[] selected = SelectedIndexes().ToArray();
            SetActiveIndex(hit.RowIndex);
            ClearSelection();
            foreach (int i in selected) SelectRow(i, true);
        }

        int CurrentIndex()
        {
            DataGridViewRow row = view.CurrentRow;
            return row != null && row.Index >= 0 && row.Index < ItemCount ? row.Index : -1;
        }

        void CheckActiveRow()
        {
            if (rebinding) return;
            int index = CurrentIndex();
            object item = ItemAt(index);
            if (index == lastActiveIndex && ReferenceEquals(item, lastActiveItem)) return;
            lastActiveIndex = index;
            lastActiveItem = item;
            if (index >= 0) AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        void Watch(IBindingList bindingList)
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = bindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                Rebind();
            }
        }

        void Rebind()
        {
            if (initDepth > 0 || rebinding) return;
            rebinding = true;
            try
            {
                UltraGridBand first = DisplayLayout.BandsSerializer.FirstOrDefault();
                // Only one list is bound and shown, so data under child bands never appears even
                // with ViewStyle.MultiBand. UltraWinGrid shows related child rows under their
                // parent rows.
                list = BindingHelp.Resolve(dataSource, dataMember, first?.Key);
                Watch(list as IBindingList);
                ItemProperties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                view.DataSource = null;
                view.Columns.Clear();
                if (list != null)
                {
                    BuildColumns(DisplayLayout.BandFor(BindingHelp.ListName(list, dataMember)));
                    view.DataSource = list;
                }
            }
            finally
            {
                rebinding = false;
            }
            lastActiveIndex = CurrentIndex();
            lastActiveItem = ItemAt(lastActiveIndex);
        }

        /// <summary>Columns of the band that the data has, by VisiblePosition; without a band, all data columns.</summary>
        void BuildColumns(UltraGridBand band)
        {
            PropertyDescriptorCollection props = ItemProperties;
            List<UltraGridColumn> bandColumns = band?.Columns.Where(c => props.Find(c.Key, true) != null)
                .OrderBy(c => c.Header.VisiblePosition).ToList();
            if (bandColumns == null || bandColumns.Count == 0)
            {
                bandColumns = props.Cast<PropertyDescriptor>().Select(p => new UltraGridColumn(p.Name)).ToList();
            }
            view.ColumnHeadersVisible = band?.ColHeadersVisible ?? true;
            DataGridViewColumn last = null;
            foreach (UltraGridColumn c in bandColumns)
            {
                PropertyDescriptor p = props.Find(c.Key, true);
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                DataGridViewColumn column = type == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                column.Name = c.Key;
                column.DataPropertyName = p.Name;
                column.HeaderText = string.IsNullOrEmpty(c.Header.Caption) ? c.Key : c.Header.Caption;
                column.Visible = !c.Hidden;
                column.ReadOnly = p.IsReadOnly;
                if (c.Width > 0) column.Width = c.Width;
                view.Columns.Add(column);
                if (column.Visible) last = column;
            }
            // ExtendLastColumn is the only AutoFitStyle this stub applies. ResizeAllColumns leaves
            // widths as they are, while UltraWinGrid shrinks or grows all columns to fill the
            // grid's width.
            if (last != null && DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
            {
                last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>A value the data refuses (e.g. a ColumnChanging handler throws): cancel the edit, keep the old value.</summary>
        void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
            try
            {
                view.CancelEdit();
                if (view.BindingContext != null && view.DataSource != null)
                {
                    ((CurrencyManager)view.BindingContext[view.DataSource]).CancelCurrentEdit();
                }
            }
            catch (Exception)
            {
                // nothing more to undo
            }
            view.Invalidate();
        }
    }

    /// <summary>A drop-down list over a ComboBox: DataSource, DisplayMember, ValueMember and Value.</summary>
    public class UltraCombo : Control, ISupportInitialize
    {
        sealed class Item
        {
            public Item(string text, object value)
            {
                Text = text;
                Value = value;
            }

            public string Text { get; }
            public object Value { get; }
            public override string ToString() => Text;
        }

        readonly ComboBox box;
        object dataSource;
        string displayMember = "";
        string valueMember = "";
        object value;
        bool filling;
        bool readOnly;
        UltraComboStyle dropDownStyle;
        IBindingList watched;

        public UltraCombo()
        {
            // A null callback means bands and columns added to this layout change nothing here.
            // The list shows one text per item, unlike Infragistics' UltraCombo, whose drop-down
            // is a multi-column grid built from its bands.
            DisplayLayout = new UltraGridLayout(null);
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            box.SelectedIndexChanged += OnSelectedIndexChanged;
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(box);
        }

        public event EventHandler ValueChanged;

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>
        /// In this stub the value is stored but never passed to the inner ComboBox, so typing gets
        /// no auto-completion, unlike UltraCombo, which completes the typed text from its list.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }

        public UltraComboStyle DropDownStyle
        {
            get => dropDownStyle;
            set
            {
                dropDownStyle = value;
                box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Read-only: the user cannot change the value.</summary>
        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                box.Enabled = !value;
            }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Fill(); }
        }

        public string DisplayMember
        {
            get => displayMember;
            set { displayMember = value ?? ""; Fill(); }
        }

        public string ValueMember
        {
            get => valueMember;
            set { valueMember = value ?? ""; Fill(); }
        }

        /// <summary>The value (of ValueMember); setting it selects the row whose value equals it.</summary>
        public object Value
        {
            get => value;
            set
            {
                bool changed = !BindingHelp.SameValue(this.value, value);
                this.value = value;
                SelectValue();
                if (changed) OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get => box.Text;
            set
            {
                Item item = box.Items.Cast<Item>().FirstOrDefault(i => i.Text == value);
                if (item != null) Value = item.Value;
                else if (box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = value;
            }
        }

        protected override Size DefaultSize => new Size(144, 21);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Watch(null);
            base.Dispose(disposing);
        }

        void Watch(IBindingList bindingList)
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = bindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => Fill();

        void Fill()
        {
            IList list = BindingHelp.Resolve(dataSource, null, null);
            Watch(list as IBindingList);
            filling = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                if (list != null)
                {
                    PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                    PropertyDescriptor shown = Find(props, displayMember) ?? Find(props, valueMember)
                        ?? (props.Count > 0 ? props[0] : null);
                    PropertyDescriptor valued = Find(props, valueMember) ?? shown;
                    foreach (object row in list)
                    {
                        object text = shown?.GetValue(row) ?? row;
                        box.Items.Add(new Item(Convert.ToString(text) ?? "", valued != null ? valued.GetValue(row) : row));
                    }
                }
                box.EndUpdate();
            }
            finally
            {
                filling = false;
            }
            SelectValue();
        }

        static PropertyDescriptor Find(PropertyDescriptorCollection props, string name)
            => string.IsNullOrEmpty(name) ? null : props.Find(name, true);

        void SelectValue()
        {
            int index = -1;
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (BindingHelp.SameValue(((Item)box.Items[i]).Value, value))
                {
                    index = i;
                    break;
                }
            }
            filling = true;
            try
            {
                box.SelectedIndex = index;
                if (index < 0 && box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = "";
            }
            finally
            {
                filling = false;
            }
        }

        void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling || !(box.SelectedItem is Item item)) return;
            if (BindingHelp.SameValue(value, item.Value)) return;
            value = item.Value;
            OnValueChanged(EventArgs.Empty);
        }
    }
}
