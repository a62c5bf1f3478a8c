/*
 * Checks the weak-point arithmetic, the ResultTable cursor, and the guard and error paths of
 * MainForm. Each test drives private handlers by name through a Harness and reads rows back with
 * SQL. It also checks which forms the Harness records as opened. xUnit builds a new RuleTests for
 * each fact and disposes it afterwards, so every test starts from a fresh Harness and no database
 * or form state carries over.
 */
namespace ForgettingCurve.Tests
{
  using System;
  using System.Linq;
  using System.Windows.Forms;
  using Xunit;

  // 仕事が頼っている規則・分岐・エラーの経路
  public class RuleTests : IDisposable
  {
    /// <summary>
    /// Owned by this test instance and released in Dispose; tests assume it starts with no
    /// categories and an empty Opened list.
    /// </summary>
    private Harness H = new Harness();

    public void Dispose()
    {
      this.H.Dispose();
    }

    /// <summary>
    /// Builds a one-row table with the counts as strings and sets the private MinuteSpan by
    /// reflection. It then calls getChangeWeakPoint, so the result depends only on these arguments.
    /// Mode -1 takes the known path and 1 the not-known path.
    /// </summary>
    private int Change( string weak, string correct, string uncorrect, double minutes, int mode )
    {
      this.H.MF.RT = new ResultTable(new[] { new[] { weak, correct, uncorrect } }, new[] { "weakpoint", "correctcount", "uncorrectcount" });
      // Fetch is required because a fresh ResultTable has an empty Item until the first Fetch.
      this.H.MF.RT.Fetch();
      typeof(MainForm).GetField("MinuteSpan", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.H.MF, minutes);
      return (int)Harness.Call(this.H.MF, "getChangeWeakPoint", mode);
    }

    [Fact]
    public void WeakPointFallsByElapsedTimeAndRisesWhenNotKnown()
    {
      // 分かった: 初回と経過時間の帯ごとの倍率、分かった回数での減点、下限 0
      Assert.Equal(59, this.Change("99", "0", "0", 0, -1));
      // Each elapsed-minutes value pairs with the expected weak point for a start of 99. For
      // example, 2 minutes gives 89 and 30000 minutes gives 26.
      Assert.Equal(
        new[] { 89, 84, 79, 74, 69, 64, 59, 54, 49, 26 },
        new[] { 2, 4, 10, 30, 100, 1000, 2000, 5000, 20000, 30000 }.Select(m => this.Change("99", "0", "0", m, -1)));
      Assert.Equal(52, this.Change("99", "2", "0", 0, -1));
      Assert.Equal(0, this.Change("0", "0", "0", 0, -1));
      // 分からなかった: +20、8分より後は -3、1日より後は -5、3日より後は -10、分かった回数を引き分からなかった回数の2倍を足す、必ず1は上がる、上限 100
      Assert.Equal(70, this.Change("50", "0", "0", 0, 1));
      // Starting from 70: 10 minutes is past 8, so 70-3=67; 2000 minutes is past 1440, so 65; 5000
      // minutes is past 4320, so 60.
      Assert.Equal(new[] { 67, 65, 60 }, new[] { 10, 2000, 5000 }.Select(m => this.Change("50", "0", "0", m, 1)));
      // 50+20-3+2*2=71.
      Assert.Equal(71, this.Change("50", "3", "2", 0, 1));
      // 50+20-30=40 would lower the value, so the one-point minimum rise gives 51.
      Assert.Equal(51, this.Change("50", "30", "0", 0, 1));
      // 95+20=115 is capped at 100.
      Assert.Equal(100, this.Change("95", "0", "0", 0, 1));
    }

    [Fact]
    public void ResultTableAtStartPastTheEndAndAfterReset()
    {
      // Fetching past the end returns false but keeps the last row in Item. A negative Index also
      // makes Fetch fail until Reset returns the cursor to the start.
      ResultTable rt = new ResultTable(new[] { new[] { "1" }, new[] { "2" } }, new[] { "id" });
      Assert.Equal(0, rt.Index);
      Assert.Empty(rt.Item);
      Assert.True(rt.Fetch());
      Assert.True(rt.Fetch());
      Assert.Equal("2", rt.Item["id"]);
      Assert.False(rt.Fetch());
      Assert.Equal("2", rt.Item["id"]);
      rt.Index = -1;
      Assert.False(rt.Fetch());
      rt.Reset();
      Assert.Equal(0, rt.Index);
      Assert.Empty(rt.Item);
      Assert.True(rt.Fetch());
      Assert.Equal("1", rt.Item["id"]);
    }

    [Fact]
    public void UndoWritesBackAnEarlierLastDateAndNeedsAHistory()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1");
      // A fixed lastdate and counts make the whole row comparable as one joined string.
      this.H.Exec("UPDATE `question` SET `weakpoint` = 40, `count` = 3, `correctcount` = 2, `uncorrectcount` = 1, `state` = 1, `lastdate` = '2026-01-02 03:04:05'");
      string before = string.Join(",", this.H.Rows("SELECT * FROM `question`")[0]);
      this.H.Read(0, 0);
      this.H.Opened.Clear();
      // With no answer history yet, Back only opens a message box.
      this.H.Click("menuBack_Click");
      Assert.Equal(new[] { "MessageBoxForm" }, this.H.Opened);
      this.H.Click("menuUncorrect_Click");
      Assert.NotEqual(before, string.Join(",", this.H.Rows("SELECT * FROM `question`")[0]));
      // Back after an answer restores every column, lastdate included.
      this.H.Click("menuBack_Click");
      Assert.Equal(before, string.Join(",", this.H.Rows("SELECT * FROM `question`")[0]));
    }

    [Fact]
    public void AnswerToADeletedQuestionIsNotWritten()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1", "q2", "a2");
      // Different weak points give the two questions a fixed order.
      this.H.Exec("UPDATE `question` SET `weakpoint` = 100 - `id`");
      this.H.Read(0, 1);
      // The question being shown is deleted before it is answered. The answer must then be skipped
      // with a status message and the next question shown, and the remaining row's count stays 0.
      this.H.Exec("DELETE FROM `question` WHERE `id` = 1");
      this.H.Click("menuCorrect_Click");
      Assert.Equal("問題が見つかりません", this.H.Status());
      Assert.Equal("q2", this.H.Question());
      Assert.Equal("0", this.H.Rows("SELECT `count` FROM `question`").Single()[0]);
    }

    [Fact]
    public void AnsweringNeedsALoadedSetWithQuestions()
    {
      this.H.AddCategory("英単語");
      this.H.Opened.Clear();
      // Answering before any read and reading an empty category each open one message box.
      this.H.Click("menuThrew_Click");
      this.H.Read(0, 0);
      Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, this.H.Opened);
      Assert.Equal("全件抽出(0問を抽出中)", Harness.Get<Label>(this.H.MF, "labelReadInfo").Text);
      Assert.Equal("", this.H.Question());
    }

    [Fact]
    public void EditQuestionOpensAfterAReadThatExtractedNothing()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1", "q2", "a2");
      // By the test's name, this read extracts nothing. The callback checks that the edit form
      // still lists both stored questions.
      this.H.Read(5, 0);
      this.H.Next(f => Assert.Equal(2, Harness.Control<DataGridView>(f, "dataGridViewQuestionList").Rows.Count));
      this.H.Opened.Clear();
      this.H.Click("menuEditQuestion_Click");
      Assert.Equal(new[] { "EditQuestionForm" }, this.H.Opened);
    }

    [Fact]
    public void EditingNeedsASelectedCategory()
    {
      // No category exists, so each handler opens a message box instead of its dialog.
      foreach (string handler in new[] { "menuAddQuestion_Click", "menuEditQuestion_Click", "menuEditCategory_Click" })
      {
        this.H.Click(handler);
      }
      Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm", "MessageBoxForm" }, this.H.Opened);
    }

    [Fact]
    public void DialogsRefuseEmptyOrDuplicateInput()
    {
      // The apostrophe checks that quoting in names works. The duplicate and the empty name each
      // get a message box after their dialog.
      this.H.AddCategory("it's");
      this.H.AddCategory("it's");
      this.H.AddCategory("");
      this.H.AddQuestions("it's", "q1", "");
      this.H.AddQuestions("it's", "", "a1");
      Assert.Equal(new[] { "AddCategoryForm", "AddCategoryForm", "MessageBoxForm", "AddCategoryForm", "MessageBoxForm", "AddQuestionForm", "MessageBoxForm", "AddQuestionForm", "MessageBoxForm" }, this.H.Opened);
      Assert.Equal(new[] { "it's" }, this.H.Rows("SELECT `name` FROM `category`").Select(r => r[0]));
      Assert.Empty(this.H.Rows("SELECT * FROM `question`"));
      Assert.Equal(1, this.H.MF.QDAO.getCategoryIdByName("it's"));
      Assert.Equal(-1, this.H.MF.QDAO.getCategoryIdByName("its"));
    }

    [Fact]
    public void DeletingACategoryCanBeCancelledAndTheLastOneLeavesNone()
    {
      this.H.AddCategory("英単語");
      // Cancel keeps the category. OK deletes the only one, which leaves the selected ID at -1 and
      // the no-categories status.
      this.H.Next(m => m.DialogResult = DialogResult.Cancel);
      this.H.Click("contextDelete_Click");
      Assert.Single(this.H.Rows("SELECT * FROM `category`"));
      this.H.Next(m => m.DialogResult = DialogResult.OK);
      this.H.Click("contextDelete_Click");
      Assert.Empty(this.H.Rows("SELECT * FROM `category`"));
      Assert.Equal("カテゴリがありません", this.H.Status());
      Assert.Equal(-1, this.H.MF.Cfg.SelectedCategoryID);
    }
  }
}
