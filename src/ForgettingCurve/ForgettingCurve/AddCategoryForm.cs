/*
 * Dialog that adds one category through the main form's QDAO, rejecting an empty name or one that
 * already exists, then closes itself.
 */
namespace ForgettingCurve
{
  using System;
  using System.Windows.Forms;

  public partial class AddCategoryForm : Form
  {
    private MainForm MF;

    public AddCategoryForm( MainForm aMF )
    {
      this.MF = aMF;
      this.InitializeComponent();
    }

    private void buttonAdd_Click( object sender, EventArgs e )
    {
      string name = this.textBoxName.Text;
      if (name == "")
      {
        MessageBox.Show("カテゴリ名を入力してください");
        return;
      }
      // メインフォームはカテゴリを名前で探すので、同じ名前は追加しない
      if (this.MF.QDAO.getCategoryIdByName(name) != -1)
      {
        MessageBox.Show("同じ名前のカテゴリが既にあります");
        return;
      }
      // Doubling each single quote keeps a name such as it's inside the SQL string literal.
      string comm = "INSERT INTO `category` (`name`) VALUES ('" + name.Replace("'", "''") + "')";
      this.MF.QDAO.Open();
      this.MF.QDAO.ExecuteCommand(comm);
      this.MF.QDAO.Close();
      this.Close();
    }
  }
}
