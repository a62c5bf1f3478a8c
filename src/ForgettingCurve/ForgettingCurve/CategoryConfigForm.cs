/*
 * Edits the big-font flag of the selected category: loading reads that category's row into the
 * checkbox, and saving writes 0 or 1 back and closes the dialog.
 */
namespace ForgettingCurve
{
  using System;
  using System.Windows.Forms;

  public partial class CategoryConfigForm : Form
  {
    private MainForm MF;

    public CategoryConfigForm( MainForm aMF )
    {
      this.MF = aMF;
      this.InitializeComponent();
      this.Text = "カテゴリ設定 - " + this.MF.Cfg.SelectedCategoryName;
    }

    private void CategoryConfigForm_Load( object sender, EventArgs e )
    {
      this.MF.QDAO.Open();
      string comm = "SELECT * FROM `category` WHERE `id` = " + this.MF.Cfg.SelectedCategoryID;
      ResultTable rt = this.MF.QDAO.QueryReturn(comm);
      // If the id matches no row, Fetch returns false, Item stays empty and the lookup below
      // throws.
      rt.Fetch();
      this.MF.QDAO.Close();
      // The value comes back as text, so any nonzero number checks the box.
      this.checkBoxUseBigFont.Checked = int.Parse(rt.Item["usebigfont"]) != 0;
    }

    private void buttonSave_Click( object sender, EventArgs e )
    {
      string comm = "UPDATE `category` SET `usebigfont` = " + (this.checkBoxUseBigFont.Checked ? 1 : 0)
        + " WHERE `id` = " + this.MF.Cfg.SelectedCategoryID;
      this.MF.QDAO.Open();
      this.MF.QDAO.ExecuteCommand(comm);
      this.MF.QDAO.Close();
      this.Close();
    }
  }
}
