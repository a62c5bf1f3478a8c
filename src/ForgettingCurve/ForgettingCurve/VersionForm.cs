/*
 * Shows the version number of the assembly holding this form in a label.
 */
namespace ForgettingCurve
{
  using System.Windows.Forms;

  public partial class VersionForm : Form
  {
    public VersionForm()
    {
      this.InitializeComponent();
      this.labelVersion.Text = "バージョン " + this.GetType().Assembly.GetName().Version;
    }
  }
}
