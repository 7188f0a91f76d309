// Stand-in for the UI library the dialogs are written in (DevExpress.XtraEditors): its editors as
// working Windows Forms controls, with the members the dialogs use.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
  public class XtraForm : Form { }

  public class LabelControl : Label {
    public LabelControl() { AutoSize = true; }
  }

  public class SimpleButton : Button { }

  public class CheckEdit : CheckBox {
    public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

    public RepositoryItemCheckEdit Properties { get; }
  }

  public class TextEdit : TextBox {
    public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

    public RepositoryItemTextEdit Properties { get; }

    public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

    public event EventHandler EditValueChanged;

    protected override void OnTextChanged(EventArgs e) {
      base.OnTextChanged(e);
      EditValueChanged?.Invoke(this, e);
    }

    protected override void OnKeyPress(KeyPressEventArgs e) {
      // A numeric mask takes digits only.
      if ((MaskType.Numeric == Properties.Mask.MaskType) && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) {
        e.Handled = true;
      }
      base.OnKeyPress(e);
    }
  }

  public class SpinEdit : NumericUpDown {
    public SpinEdit() {
      Properties = new RepositoryItemSpinEdit(this);
      Properties.OnChanged();
    }

    public RepositoryItemSpinEdit Properties { get; }

    // Kept within the limits of Properties.
    public new decimal Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }

    public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }

    public new string Text { get { return base.Text; } set { Value = Convert.ToDecimal(value); } }

    public event EventHandler EditValueChanged;

    protected override void OnValueChanged(EventArgs e) {
      base.OnValueChanged(e);
      EditValueChanged?.Invoke(this, e);
    }
  }

  // SelectedIndexChanged is raised for changes made in code too, as by the list itself.
  public class ComboBoxEdit : ComboBox {
    public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

    public RepositoryItemComboBox Properties { get; }
  }

  public class RadioGroup : Panel {
    public RadioGroup() { Properties = new RepositoryItemRadioGroup(this, CreateButtons); }

    public RepositoryItemRadioGroup Properties { get; }

    public int SelectedIndex {
      get { return m_SelectedIndex; }
      set {
        if (value == m_SelectedIndex) { return; }
        m_SelectedIndex = value;
        for (var i = 0; i < Controls.Count; ++i) { ((RadioButton)Controls[i]).Checked = (i == value); }
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
      }
    }

    public event EventHandler SelectedIndexChanged;

    private void CreateButtons() {
      Controls.Clear();
      for (var i = 0; i < Properties.Items.Count; ++i) {
        var index = i;
        var button = new RadioButton { Text = Properties.Items[i].Description, Checked = (i == m_SelectedIndex) };
        button.CheckedChanged += (sender, e) => { if (button.Checked) { SelectedIndex = index; } };
        Controls.Add(button);
      }
      PerformLayout();
    }

    // The items stand one under the other, each in an equal share of the height.
    protected override void OnLayout(LayoutEventArgs e) {
      base.OnLayout(e);
      for (var i = 0; i < Controls.Count; ++i) {
        var height = ClientSize.Height / Controls.Count;
        Controls[i].SetBounds(2, i * height, ClientSize.Width - 2, height);
      }
    }

    private int m_SelectedIndex = -1;
  }

  public class PictureEdit : PictureBox {
    public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); }

    public RepositoryItemPictureEdit Properties { get; }

    /// <summary>
    /// Any value other than an Image or null throws InvalidCastException here, unlike DevExpress,
    /// which also takes image bytes.
    /// </summary>
    public object EditValue { get { return Image; } set { Image = (System.Drawing.Image)value; } }

    public SuperToolTip SuperTip { get { return m_SuperTip; } set { m_SuperTip = value; SetToolTip(); } }

    public ToolTipController ToolTipController { get { return m_Controller; } set { m_Controller = value; SetToolTip(); } }

    private void SetToolTip() {
      if ((null != m_Controller) && (null != m_SuperTip)) { m_Controller.SetSuperTip(this, m_SuperTip); }
    }

    private SuperToolTip m_SuperTip;
    private ToolTipController m_Controller;
  }

  public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize {
    /// <summary>
    /// These are empty in this stub. DevExpress defers updates between BeginInit and EndInit.
    /// </summary>
    public void BeginInit() { }
    public void EndInit() { }
  }
}
