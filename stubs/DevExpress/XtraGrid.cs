// Stand-in for DevExpress WinForms (not the real library): a grid = GridControl (a DataGridView)
// showing the columns and options of its GridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows an IList (e.g. List&lt;T&gt;) row by row and writes edits back into it: a row typed
    /// into the new-item row becomes a new T added to that same list, a deleted row is removed.
    /// Rows are filled by the control itself (Row.Tag = item) rather than through data binding,
    /// because Mono's bound DataGridView adds two items per new row and then fails.
    /// </summary>
    public class GridControl : DataGridView
    {
        private object dataSource;
        private IList list;
        private Type itemType;
        private PropertyDescriptorCollection props;
        private BaseView mainView;
        private bool filling;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl == null)
                {
                    value.GridControl = this;
                }
            }
        }

        /// <summary>The list shown; the getter returns the object that was set, with edits written in.</summary>
        public new object DataSource
        {
            get
            {
                SyncAll();
                return dataSource;
            }
            set
            {
                dataSource = value;
                list = ListBindingHelper.GetList(value) as IList;
                itemType = list == null ? null : ListBindingHelper.GetListItemType(list);
                props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                BuildColumns();
                (mainView as GridView)?.Apply();
                Fill();
            }
        }

        private void BuildColumns()
        {
            if (props == null || Columns.Count > 0)
            {
                return;
            }
            foreach (GridColumn gc in ((GridView)mainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // A visible column whose FieldName matches no property leaves pd null, and the
                // next statement throws; DevExpress shows such a column with empty cells instead.
                PropertyDescriptor pd = props.Find(gc.FieldName, true);
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = gc.Name,
                    DataPropertyName = gc.FieldName,
                    HeaderText = gc.Caption,
                    ValueType = pd.PropertyType,
                    ReadOnly = pd.IsReadOnly
                });
            }
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void Fill()
        {
            filling = true;
            try
            {
                Rows.Clear();
                if (list == null)
                {
                    return;
                }
                foreach (object item in list)
                {
                    var row = Rows[Rows.Add()];
                    row.Tag = item;
                    foreach (DataGridViewColumn col in Columns)
                    {
                        PropertyDescriptor pd = props.Find(col.DataPropertyName ?? "", true);
                        row.Cells[col.Index].Value = pd?.GetValue(item);
                    }
                }
            }
            finally
            {
                filling = false;
            }
        }

        /// <summary>Writes a row's cells into its item, first adding a new item for a typed row.</summary>
        internal void SyncRow(DataGridViewRow row)
        {
            if (filling || list == null || row == null || row.Index < 0 || row.IsNewRow)
            {
                return;
            }
            if (row.Tag == null)
            {
                if (itemType == null || row.Cells.Cast<DataGridViewCell>().All(c => c.Value == null || c.Value is DBNull || "".Equals(c.Value)))
                {
                    return;
                }
                row.Tag = Activator.CreateInstance(itemType);
                list.Add(row.Tag);
            }
            foreach (DataGridViewColumn col in Columns)
            {
                PropertyDescriptor pd = props.Find(col.DataPropertyName ?? "", true);
                if (pd == null || pd.IsReadOnly)
                {
                    continue;
                }
                object v = row.Cells[col.Index].Value;
                v = v is DBNull ? null : v;
                object old = pd.GetValue(row.Tag);
                if (v == null && (old == null || "".Equals(old)))
                {
                    continue;
                }
                if (v != null && !pd.PropertyType.IsInstanceOfType(v))
                {
                    Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    v = pd.Converter.CanConvertFrom(v.GetType()) ? pd.Converter.ConvertFrom(v) : Convert.ChangeType(v, t);
                }
                else if (v == null && pd.PropertyType.IsValueType)
                {
                    v = Activator.CreateInstance(pd.PropertyType);
                }
                if (!Equals(v, old))
                {
                    pd.SetValue(row.Tag, v);
                }
            }
        }

        internal void SyncAll()
        {
            foreach (DataGridViewRow row in Rows)
            {
                SyncRow(row);
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count)
            {
                SyncRow(Rows[e.RowIndex]);
            }
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count)
            {
                SyncRow(Rows[e.RowIndex]);
            }
        }

        /// <summary>The row above the new-item row has just become a real row (Mono raises this only after the value was stored).</summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserAddedRow(e);
            if (e.Row.Index > 0)
            {
                SyncRow(Rows[e.Row.Index - 1]);
            }
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            if (e.Row.Tag != null)
            {
                list?.Remove(e.Row.Tag);
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count && !Rows[e.RowIndex].IsNewRow)
            {
                (mainView as GridView)?.RaiseDoubleClick();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>ISupportInitialize too, since designer code casts views to it.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Bottom
    }

    public class GridOptionsView
    {
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    /// <summary>Columns and options of a GridControl; row handles are DataGridView row indexes.</summary>
    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Options reach the grid only here, when DataSource is set; changing them later has no
        /// effect in this stub, whereas DevExpress applies a changed option to the view at once.
        /// </summary>
        internal void Apply()
        {
            GridControl grid = GridControl;
            if (grid == null)
            {
                return;
            }
            grid.AllowUserToAddRows = OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && OptionsBehavior.Editable;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public int[] GetSelectedRows()
        {
            if (GridControl == null)
            {
                return new int[0];
            }
            GridControl.SyncAll();
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public object GetRow(int rowHandle)
        {
            GridControl grid = GridControl;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count || grid.Rows[rowHandle].IsNewRow)
            {
                return null;
            }
            grid.SyncRow(grid.Rows[rowHandle]);
            return grid.Rows[rowHandle].Tag;
        }

        public object GetFocusedRow()
        {
            DataGridViewRow row = GridControl?.CurrentRow;
            if (row == null || row.IsNewRow)
            {
                return null;
            }
            GridControl.SyncRow(row);
            return row.Tag;
        }

        /// <summary>Commits the cell being edited.</summary>
        public void CloseEditor()
        {
            GridControl?.EndEdit();
        }

        /// <summary>Commits typed rows to the list (a typed new row is added to it).</summary>
        public void UpdateCurrentRow()
        {
            GridControl?.EndEdit();
            GridControl?.SyncAll();
        }

        public void SelectAll()
        {
            GridControl?.SelectAll();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Hidden until Visible is set or VisibleIndex is set to 0 or more.</summary>
    public class GridColumn : Component
    {
        private int visibleIndex = -1;

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    visibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }
}
