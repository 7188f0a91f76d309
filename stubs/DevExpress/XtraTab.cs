// Stand-in for the UI library the dialogs are written in (DevExpress.XtraTab): its tab control over
// the Windows Forms one.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
  public class XtraTabControl : TabControl, ISupportInitialize {
    public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }

    public void BeginInit() { }
    public void EndInit() { }
  }

  public class XtraTabPage : TabPage { }
}
