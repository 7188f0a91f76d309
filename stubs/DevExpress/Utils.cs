// Stand-in for the UI library the dialogs are written in (DevExpress.Utils, DevExpress.LookAndFeel):
// a working replacement over Windows Forms, with the members the dialogs use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel {
  public class UserLookAndFeel {
    public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

    // Windows Forms has no skins: the stand-in keeps the name that was asked for.
    public string SkinName { get; private set; } = string.Empty;

    public void SetSkinStyle(string skinName) { SkinName = skinName; }
  }
}

namespace DevExpress.Utils {
  public enum HorzAlignment { Default, Near, Center, Far }

  public enum FormatType { None, Numeric }

  public class FormatInfo {
    public string FormatString { get; set; } = string.Empty;
    public FormatType FormatType { get; set; }
  }

  // Appearance settings; every change is handed on to the control that owns them.
  public class AppearanceObject {
    public AppearanceObject() : this(() => { }) { }

    internal AppearanceObject(Action changed) {
      m_Changed = changed;
      Options = new AppearanceOptions(changed);
      TextOptions = new TextOptions(changed);
    }

    public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; m_Changed(); } }
    public AppearanceOptions Options { get; }
    public TextOptions TextOptions { get; }

    internal static HorizontalAlignment ToAlignment(HorzAlignment alignment) {
      return HorzAlignment.Far == alignment ? HorizontalAlignment.Right
        : HorzAlignment.Center == alignment ? HorizontalAlignment.Center : HorizontalAlignment.Left;
    }

    private readonly Action m_Changed;
    private Color m_BackColor = Color.Empty;
  }

  public class AppearanceOptions {
    internal AppearanceOptions(Action changed) { m_Changed = changed; }

    public bool UseBackColor { get { return m_UseBackColor; } set { m_UseBackColor = value; m_Changed(); } }
    public bool UseTextOptions { get { return m_UseTextOptions; } set { m_UseTextOptions = value; m_Changed(); } }

    private readonly Action m_Changed;
    private bool m_UseBackColor;
    private bool m_UseTextOptions;
  }

  public class TextOptions {
    internal TextOptions(Action changed) { m_Changed = changed; }

    public HorzAlignment HAlignment { get { return m_HAlignment; } set { m_HAlignment = value; m_Changed(); } }

    private readonly Action m_Changed;
    private HorzAlignment m_HAlignment;
  }

  public class ToolTipItem {
    public string Text { get; set; } = string.Empty;
  }

  public class SuperToolTip {
    public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
  }

  // Shows the super tips of the controls it is given when the mouse rests on them.
  public class ToolTipController : Component {
    public ToolTipController(IContainer container) { container.Add(this); }

    public int AutoPopDelay { get { return m_ToolTip.AutoPopDelay; } set { m_ToolTip.AutoPopDelay = value; } }

    internal void SetSuperTip(Control control, SuperToolTip tip) {
      m_ToolTip.SetToolTip(control, string.Join(Environment.NewLine, tip.Items.Select(item => item.Text)));
    }

    protected override void Dispose(bool disposing) {
      if (disposing) { m_ToolTip.Dispose(); }
      base.Dispose(disposing);
    }

    private readonly ToolTip m_ToolTip = new ToolTip { ShowAlways = true };
  }
}
