// Stand-in for DevExpress.XtraEditors (with .Controls and .Repository): the editors of the Macro connector's
// dialogs, built on the matching System.Windows.Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { None }

    public enum SplitFixedPanel { None }

    public class FormIconOptions
    {
        public bool ShowIcon;
    }

    public class XtraForm : Form
    {
        public readonly FormIconOptions IconOptions = new FormIconOptions();

        // Under Mono, a form that the finalizer disposes still lays out its owner, whose fonts may be gone
        // by then, and the host crashed on exit. So a closed dialog lets go of the forms it owned (rule
        // dialogs, message boxes, file dialogs).
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (var form in OwnedForms)
                RemoveOwnedForm(form);
            base.OnFormClosed(e);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // Reads return the Text string, so after EditValue = null this stub gives an empty
            // string, whereas DevExpress keeps null.
            get { return Text; }
            set { Text = value?.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class RadioGroup : Panel
    {
        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public int SelectedIndex
        {
            get { return Controls.Cast<RadioButton>().ToList().FindIndex(button => button.Checked); }
            set
            {
                for (var index = 0; index < Controls.Count; index++)
                    ((RadioButton)Controls[index]).Checked = index == value;
            }
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }

        public SuperToolTip SuperTip
        {
            set { new ToolTip { ShowAlways = true }.SetToolTip(this, string.Concat(value.Items.Select(item => item.Text))); }
        }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new readonly SplitGroupPanel Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new readonly SplitGroupPanel Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitFixedPanel FixedPanel;

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple }

    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped in this stub; DevExpress keeps it as the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        public readonly string Description;

        /// <summary>
        /// The value argument is dropped in this stub, whereas DevExpress keeps it as the item's
        /// Value. Here a selection is known only by its index.
        /// </summary>
        public RadioGroupItem(object value, string description)
        {
            Description = description;
        }
    }

    public class RadioGroupItemCollection
    {
        private readonly Control m_Owner;

        internal RadioGroupItemCollection(Control owner)
        {
            m_Owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
                m_Owner.Controls.Add(new RadioButton { Text = item.Description, AutoSize = true, Location = new Point(0, m_Owner.Controls.Count * 24) });
        }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection m_Items;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            m_Items = owner.Items;
        }

        public void AddRange(IEnumerable items)
        {
            foreach (var item in items)
                m_Items.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control m_Owner;
        public string Name;
        /// <summary>
        /// AutoHeight and BorderStyle are only stored in this stub; in DevExpress they change the
        /// editor's height and border.
        /// </summary>
        public bool AutoHeight;
        public BorderStyles BorderStyle;

        public RepositoryItem() { }

        internal RepositoryItem(Control owner)
        {
            m_Owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit() { }

        internal RepositoryItemCheckEdit(CheckEdit owner) : base(owner) { }

        /// <summary>
        /// In this stub the event fires only through RaiseCheckedChanged, which CheckEdit here does
        /// not call. DevExpress raises it whenever the check state changes.
        /// </summary>
        public event EventHandler CheckedChanged;

        public string Caption
        {
            get { return m_Owner.Text; }
            set { m_Owner.Text = value; }
        }

        internal void RaiseCheckedChanged(CheckEdit sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public readonly List<EditorButton> Buttons = new List<EditorButton>();
        /// <summary>
        /// Stored but unused in this stub; DevExpress sizes the drop-down list by it.
        /// </summary>
        public int DropDownRows;

        internal RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }

        public bool Sorted
        {
            get { return ((ComboBox)m_Owner).Sorted; }
            set { ((ComboBox)m_Owner).Sorted = value; }
        }

        public TextEditStyles TextEditStyle
        {
            // The assigned value is ignored: any style gives a drop-down list without typing.
            // DevExpress treats the two styles differently and hides the text box only for
            // HideTextEditor.
            set { ((ComboBox)m_Owner).DropDownStyle = ComboBoxStyle.DropDownList; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool AllowFocused;

        internal RepositoryItemPictureEdit(PictureEdit owner) : base(owner) { }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }
}
