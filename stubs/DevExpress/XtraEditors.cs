// Stand-in for DevExpress WinForms (not the real library): editors built on the plain
// Windows Forms controls they stand for, plus the message box and the localizer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A plain Windows Forms Form here, with no skin painting of its title bar or background,
    /// unlike the DevExpress XtraForm, which draws both with the active skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }
    }

    /// <summary>
    /// Always DropDownStyle.DropDown, so a value that is not in the list still shows; an EditValue
    /// set before Items are added stays (checked under Mono too).
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>
        /// Gives back the displayed Text as a string, unlike DevExpress, where EditValue returns
        /// the object that was set or chosen; a non-string item reads back only as its ToString
        /// text.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? ""; }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }
    }

    /// <summary>Unbounded unless Minimum/Maximum are set (NumericUpDown's own default cap is 100).</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value); }
        }

        /// <summary>
        /// Mono leaves ChangingText set when the rewritten text equals the old one (no TextChanged
        /// follows), so the next typed character would not count as an edit; cleared here as .NET does.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private bool refreshing;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Also re-reads the bound list, so a replaced entry shows its new text (Mono keeps
        /// drawing the old items otherwise). The selected index is kept, without extra events.
        /// </summary>
        public override void Refresh()
        {
            if (DataSource != null && BindingContext != null)
            {
                var manager = (CurrencyManager)BindingContext[DataSource];
                int index = SelectedIndex;
                refreshing = true;
                try
                {
                    manager.Refresh();
                    if (index < Items.Count && SelectedIndex != index)
                    {
                        SelectedIndex = index;
                    }
                }
                finally
                {
                    refreshing = false;
                }
                if (index >= 0 && index < manager.Count)
                {
                    manager.Position = index;
                }
                if (SelectedIndex != index)
                {
                    OnSelectedIndexChanged(EventArgs.Empty);
                }
            }
            base.Refresh();
        }

        /// <summary>Raises MouseClick for the right button too, as the real control does (Mono's ListBox does not).</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
            {
                OnMouseClick(e);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!refreshing)
            {
                base.OnSelectedIndexChanged(e);
            }
        }
    }

    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            using (var form = new XtraMessageBoxForm(text, caption, buttons))
            {
                Form owner = Form.ActiveForm;
                if (owner != null && owner != form)
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    return form.ShowDialog(owner);
                }
                return form.ShowDialog();
            }
        }
    }

    /// <summary>消息框窗体：文字标签 + 按所给 MessageBoxButtons 排列的按钮。</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            var label = new Label { AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(12, 16), Text = text ?? "" };
            Controls.Add(label);
            var kinds = new List<DialogResult>();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: kinds.AddRange(new[] { DialogResult.OK, DialogResult.Cancel }); break;
                case MessageBoxButtons.YesNo: kinds.AddRange(new[] { DialogResult.Yes, DialogResult.No }); break;
                case MessageBoxButtons.YesNoCancel: kinds.AddRange(new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }); break;
                default: kinds.Add(DialogResult.OK); break;
            }
            Size textSize = label.PreferredSize;
            int buttonsWidth = kinds.Count * 81 - 6;
            int width = Math.Max(textSize.Width, buttonsWidth) + 24;
            int top = 16 + textSize.Height + 16;
            int x = width - 12 - buttonsWidth;
            foreach (DialogResult kind in kinds)
            {
                var button = new SimpleButton { Text = ButtonText(kind), DialogResult = kind, Size = new Size(75, 25), Location = new Point(x, top) };
                Controls.Add(button);
                x += 81;
                if (AcceptButton == null)
                {
                    AcceptButton = button;
                }
                if (kind == DialogResult.Cancel || (kind == DialogResult.No && buttons == MessageBoxButtons.YesNo) || kinds.Count == 1)
                {
                    CancelButton = button;
                }
            }
            ClientSize = new Size(Math.Max(width, 160), top + 25 + 12);
        }

        private static string ButtonText(DialogResult kind)
        {
            switch (kind)
            {
                case DialogResult.Cancel: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
                case DialogResult.Yes: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
                case DialogResult.No: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
                default: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        XtraMessageBoxOkButtonText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText
    }

    /// <summary>Texts of the editors; subclass and set Active to translate them.</summary>
    public class Localizer
    {
        private static Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "Yes";
                case StringId.XtraMessageBoxNoButtonText: return "No";
                default: return "OK";
            }
        }
    }

    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    /// <summary>Kept for the designer; the underlying control draws its own buttons.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings object of an editor; it writes through to its owner control.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem(Control owner)
        {
            Owner = owner;
        }

        public Control Owner { get; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(TextBoxBase owner) : base(owner)
        {
        }

        public bool ReadOnly
        {
            get { return ((TextBoxBase)Owner).ReadOnly; }
            set { ((TextBoxBase)Owner).ReadOnly = value; }
        }

        public char PasswordChar
        {
            get { return Owner is TextBox box ? box.PasswordChar : '\0'; }
            set
            {
                if (Owner is TextBox box)
                {
                    box.PasswordChar = value;
                }
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBoxEdit owner) : base(owner)
        {
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>The owner ComboBox's own list.</summary>
        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;

        /// <summary>
        /// Only stored: DisableTextEditor does not stop typing in this stub, while in DevExpress it
        /// makes the value selectable from the list only.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit(CheckBox owner) : base(owner)
        {
        }

        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private bool isFloatValue = true;

        public RepositoryItemSpinEdit(NumericUpDown owner) : base(owner)
        {
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>
        /// EditMask and DisplayFormat are kept but never applied in this stub; DevExpress uses the
        /// mask to restrict what can be typed and the format to render the value.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();

        public Utils.FormatInfo DisplayFormat { get; } = new Utils.FormatInfo();

        /// <summary>false → whole numbers only (DecimalPlaces 0).</summary>
        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set
            {
                isFloatValue = value;
                if (!value)
                {
                    ((NumericUpDown)Owner).DecimalPlaces = 0;
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}
