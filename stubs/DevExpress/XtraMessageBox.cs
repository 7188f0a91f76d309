// Stand-in for the UI library the dialogs are written in (DevExpress.XtraEditors message boxes):
// a modal box that shows the text, the icon and the given buttons, and returns the one clicked.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors {
  public class XtraMessageBoxArgs {
    public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption,
      DialogResult[] buttons, Icon icon, int defaultButtonIndex) {
      LookAndFeel = lookAndFeel;
      Owner = owner;
      Text = text;
      Caption = caption;
      Buttons = buttons;
      Icon = icon;
      DefaultButtonIndex = defaultButtonIndex;
    }

    public UserLookAndFeel LookAndFeel { get; }
    public IWin32Window Owner { get; }
    public string Text { get; }
    public string Caption { get; }
    public DialogResult[] Buttons { get; }
    public Icon Icon { get; }
    public int DefaultButtonIndex { get; }
  }

  public class XtraMessageBoxForm : XtraForm {
    /// <summary>
    /// args.LookAndFeel is not used here, unlike DevExpress, which skins the box with it.
    /// </summary>
    public DialogResult ShowMessageBoxDialog(XtraMessageBoxArgs args) {
      Text = args.Caption;
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = MinimizeBox = ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;

      var left = 12;
      if (null != args.Icon) {
        Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Bounds = new Rectangle(12, 12, 32, 32) });
        left = 56;
      }
      var textSize = TextRenderer.MeasureText(args.Text, Font, new Size(480, 0), TextFormatFlags.WordBreak);
      Controls.Add(new Label { Text = args.Text, UseMnemonic = false, Bounds = new Rectangle(new Point(left, 12), textSize) });

      var buttonsWidth = args.Buttons.Length * 81;
      var width = Math.Max(left + textSize.Width, buttonsWidth) + 12;
      var top = Math.Max(44, 12 + textSize.Height) + 12;
      ClientSize = new Size(width, top + 35);
      for (var i = 0; i < args.Buttons.Length; ++i) {
        // Captions are the DialogResult names, such as "OK" or "No", unlike DevExpress, which
        // shows localized captions.
        var button = new SimpleButton { Text = args.Buttons[i].ToString(), DialogResult = args.Buttons[i],
          Bounds = new Rectangle(width - buttonsWidth + i * 81 - 6, top, 75, 23) };
        Controls.Add(button);
        if (i == args.DefaultButtonIndex) {
          AcceptButton = button;
          ActiveControl = button;
        }
        if ((DialogResult.No == args.Buttons[i]) || (1 == args.Buttons.Length)) { CancelButton = button; }
      }
      return ShowDialog(args.Owner);
    }
  }

  public static class XtraMessageBox {
    public static DialogResult Show(string text, string caption) {
      using (var box = new XtraMessageBoxForm()) {
        return box.ShowMessageBoxDialog(new XtraMessageBoxArgs(UserLookAndFeel.Default, null, text, caption,
          new[] { DialogResult.OK }, null, 0));
      }
    }
  }
}
