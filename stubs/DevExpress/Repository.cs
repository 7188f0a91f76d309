// Stand-in for the UI library the dialogs are written in (DevExpress.XtraEditors.Repository,
// .Controls and .Mask): the editors' Properties objects, which hand every setting on to their editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls {
  public enum ButtonPredefines { Glyph, Combo }

  public enum TextEditStyles { Standard, DisableTextEditor }

  public enum BorderStyles { Default, NoBorder, Simple }

  public class EditorButton {
    public EditorButton() : this(ButtonPredefines.Glyph) { }

    public EditorButton(ButtonPredefines kind) { Kind = kind; }

    public ButtonPredefines Kind { get; }
  }

  public class RadioGroupItem {
    public RadioGroupItem(object value, string description) {
      Value = value;
      Description = description;
    }

    public object Value { get; }
    public string Description { get; }
  }

  public class RadioGroupItemCollection {
    internal RadioGroupItemCollection(Action changed) { m_Changed = changed; }

    public int Count { get { return m_Items.Count; } }

    public RadioGroupItem this[int index] { get { return m_Items[index]; } }

    public void AddRange(RadioGroupItem[] items) {
      m_Items.AddRange(items);
      m_Changed();
    }

    private readonly List<RadioGroupItem> m_Items = new List<RadioGroupItem>();
    private readonly Action m_Changed;
  }
}

namespace DevExpress.XtraEditors.Mask {
  public enum MaskType { None, Numeric }

  public class MaskProperties {
    internal MaskProperties(Action changed) { m_Changed = changed; }

    public string EditMask { get { return m_EditMask; } set { m_EditMask = value; m_Changed(); } }
    public MaskType MaskType { get { return m_MaskType; } set { m_MaskType = value; m_Changed(); } }

    private readonly Action m_Changed;
    private string m_EditMask = string.Empty;
    private MaskType m_MaskType;
  }
}

namespace DevExpress.XtraEditors.Repository {
  public class RepositoryItem : ISupportInitialize {
    internal RepositoryItem(Control owner) {
      m_Owner = owner;
      Appearance = new AppearanceObject(OnChanged);
    }

    public AppearanceObject Appearance { get; }
    public BorderStyles BorderStyle { get { return m_BorderStyle; } set { m_BorderStyle = value; OnChanged(); } }

    /// <summary>
    /// These do nothing in this stub, so each setting reaches the control at once. In DevExpress,
    /// BeginInit holds back updates until EndInit.
    /// </summary>
    public void BeginInit() { }
    public void EndInit() { }

    internal virtual void OnChanged() {
      if (Appearance.Options.UseBackColor) { m_Owner.BackColor = Appearance.BackColor; }
    }

    internal static BorderStyle ToBorderStyle(BorderStyles style) {
      return BorderStyles.NoBorder == style ? System.Windows.Forms.BorderStyle.None
        : BorderStyles.Simple == style ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
    }

    protected readonly Control m_Owner;
    private BorderStyles m_BorderStyle;
  }

  public class RepositoryItemTextEdit : RepositoryItem {
    internal RepositoryItemTextEdit(Control owner) : base(owner) { Mask = new MaskProperties(OnChanged); }

    public MaskProperties Mask { get; }
    public bool ReadOnly { get { return m_ReadOnly; } set { m_ReadOnly = value; OnChanged(); } }

    internal override void OnChanged() {
      base.OnChanged();
      var textBox = m_Owner as TextBox;
      if (null != textBox) {
        textBox.ReadOnly = m_ReadOnly;
        if (Appearance.Options.UseTextOptions) { textBox.TextAlign = AppearanceObject.ToAlignment(Appearance.TextOptions.HAlignment); }
      }
    }

    private bool m_ReadOnly;
  }

  public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
    internal RepositoryItemButtonEdit(Control owner) : base(owner) { }

    /// <summary>
    /// Buttons added here are only kept in the list and never shown, unlike DevExpress, which draws
    /// them on the editor.
    /// </summary>
    public List<EditorButton> Buttons { get; } = new List<EditorButton>();
  }

  public class RepositoryItemComboBox : RepositoryItemButtonEdit {
    internal RepositoryItemComboBox(ComboBox owner) : base(owner) { m_ComboBox = owner; }

    public ComboBox.ObjectCollection Items { get { return m_ComboBox.Items; } }
    public bool Sorted { get { return m_ComboBox.Sorted; } set { m_ComboBox.Sorted = value; } }
    public int DropDownRows { get { return m_ComboBox.MaxDropDownItems; } set { m_ComboBox.MaxDropDownItems = value; } }
    /// <summary>
    /// EditFormat is never read in this stub, so its format string does not change the shown value,
    /// unlike in DevExpress.
    /// </summary>
    public FormatInfo EditFormat { get; } = new FormatInfo();

    public TextEditStyles TextEditStyle {
      get { return ComboBoxStyle.DropDownList == m_ComboBox.DropDownStyle ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
      set { m_ComboBox.DropDownStyle = TextEditStyles.DisableTextEditor == value ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
    }

    private readonly ComboBox m_ComboBox;
  }

  // No limits while MinValue and MaxValue are both 0.
  public class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
    internal RepositoryItemSpinEdit(NumericUpDown owner) : base(owner) { m_Spin = owner; }

    public decimal MinValue { get { return m_MinValue; } set { m_MinValue = value; OnChanged(); } }
    public decimal MaxValue { get { return m_MaxValue; } set { m_MaxValue = value; OnChanged(); } }

    internal override void OnChanged() {
      base.OnChanged();
      var unlimited = (0 == m_MinValue) && (0 == m_MaxValue);
      m_Spin.Minimum = unlimited ? decimal.MinValue : m_MinValue;
      m_Spin.Maximum = unlimited ? decimal.MaxValue : m_MaxValue;
      var point = Mask.EditMask.IndexOf('.');
      m_Spin.DecimalPlaces = (0 > point) ? 0 : Mask.EditMask.Length - point - 1;
    }

    private readonly NumericUpDown m_Spin;
    private decimal m_MinValue;
    private decimal m_MaxValue;
  }

  public class RepositoryItemCheckEdit : RepositoryItem {
    internal RepositoryItemCheckEdit(Control owner) : base(owner) { }

    public string Caption { get { return m_Owner.Text; } set { m_Owner.Text = value; } }
  }

  public class RepositoryItemRadioGroup : RepositoryItem {
    internal RepositoryItemRadioGroup(Panel owner, Action itemsChanged) : base(owner) {
      m_Panel = owner;
      Items = new RadioGroupItemCollection(itemsChanged);
    }

    public RadioGroupItemCollection Items { get; }

    internal override void OnChanged() {
      base.OnChanged();
      m_Panel.BorderStyle = ToBorderStyle(BorderStyle);
    }

    private readonly Panel m_Panel;
  }

  public class RepositoryItemPictureEdit : RepositoryItem {
    internal RepositoryItemPictureEdit(PictureBox owner) : base(owner) { m_Picture = owner; }

    public bool AllowFocused { get { return m_Picture.TabStop; } set { m_Picture.TabStop = value; } }

    internal override void OnChanged() {
      base.OnChanged();
      m_Picture.BorderStyle = ToBorderStyle(BorderStyle);
    }

    private readonly PictureBox m_Picture;
  }
}
