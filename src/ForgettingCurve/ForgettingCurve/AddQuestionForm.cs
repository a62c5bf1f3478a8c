/*
 * Dialog for entering question and answer pairs into the category selected in the main form's Cfg.
 * Each click inserts one row stamped with the current time, keeps the dialog open for the next
 * pair, and refreshes the main form's category label with a fresh count.
 */
namespace ForgettingCurve
{
  using System;
  using System.Windows.Forms;

  public partial class AddQuestionForm : Form
  {
    private MainForm MF;

    public AddQuestionForm( MainForm aMF )
    {
      this.MF = aMF;
      this.InitializeComponent();
      this.Text = "問題を追加 - " + this.MF.Cfg.SelectedCategoryName;
    }

    private void buttonAdd_Click( object sender, EventArgs e )
    {
      if (this.textBoxQuestion.Text == "" || this.textBoxAnswer.Text == "")
      {
        MessageBox.Show("問題と答えを入力してください");
        return;
      }
      // Only categoryid, the texts and adddate are set, so weakpoint, the counters and state take
      // the defaults from CreateBaseTable.
      string comm = "INSERT INTO `question` (`categoryid`, `question`, `answer`, `adddate`) VALUES ("
        + this.MF.Cfg.SelectedCategoryID + ", '"
        + this.textBoxQuestion.Text.Replace("'", "''") + "', '"
        + this.textBoxAnswer.Text.Replace("'", "''") + "', '"
        + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
      this.MF.QDAO.Open();
      this.MF.QDAO.ExecuteCommand(comm);
      this.MF.QDAO.Close();

      // 続けて次の問題を入力できるように空にする
      this.textBoxQuestion.Text = "";
      this.textBoxAnswer.Text = "";
      this.textBoxQuestion.Focus();
      this.MF.labelCategoryInfo.Text = this.MF.Cfg.SelectedCategoryName + "（全" + this.MF.QDAO.GetRowCountByCategoryId(this.MF.Cfg.SelectedCategoryID) + "問）";
    }
  }
}
