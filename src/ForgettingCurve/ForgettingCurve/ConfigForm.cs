/*
 * Lets the user pick the question, answer and big answer fonts. Each font is kept in Cfg as a
 * FontConverter string; its button opens a font dialog seeded from that string, stores the result
 * straight back into Cfg and shows it in the matching label.
 */
namespace ForgettingCurve
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class ConfigForm : Form
  {
    private MainForm MF;

    public ConfigForm( MainForm aMF )
    {
      this.MF = aMF;
      this.InitializeComponent();
      this.labelQuestionFont.Text = this.MF.Cfg.QuestionFont;
      this.labelAnswerFont.Text = this.MF.Cfg.AnswerFont;
      this.labelAnswerBigFont.Text = this.MF.Cfg.AnswerBigFont;
    }

    // フォントダイアログで選んだフォントを文字列で返す(キャンセルなら元のまま)
    private string SelectFont( string font )
    {
      FontConverter FontHelper = new FontConverter();
      // Seeding the dialog makes it open on the current font; the stored string must be one
      // FontConverter can parse, or this line throws.
      this.fontDialog.Font = (Font)FontHelper.ConvertFromString(font);
      if (this.fontDialog.ShowDialog(this) != DialogResult.OK)
      {
        return font;
      }
      return FontHelper.ConvertToString(this.fontDialog.Font);
    }

    private void buttonQuestionFont_Click( object sender, EventArgs e )
    {
      this.MF.Cfg.QuestionFont = this.SelectFont(this.MF.Cfg.QuestionFont);
      this.labelQuestionFont.Text = this.MF.Cfg.QuestionFont;
    }

    private void buttonAnswerFont_Click( object sender, EventArgs e )
    {
      this.MF.Cfg.AnswerFont = this.SelectFont(this.MF.Cfg.AnswerFont);
      this.labelAnswerFont.Text = this.MF.Cfg.AnswerFont;
    }

    private void buttonAnswerBigFont_Click( object sender, EventArgs e )
    {
      this.MF.Cfg.AnswerBigFont = this.SelectFont(this.MF.Cfg.AnswerBigFont);
      this.labelAnswerBigFont.Text = this.MF.Cfg.AnswerBigFont;
    }
  }
}
