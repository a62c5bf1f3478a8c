/*
 * Each test covers one job a user does in MainForm: starting, opening, saving and creating files,
 * managing categories and questions, reading, answering and undoing, options, and settings kept
 * across starts. Steps go through Harness: menu handlers are fired by name, dialogs are answered
 * by actions queued before the click, and keys go straight to the KeyDown handler. Each test
 * checks both what the form shows and the rows in the database.
 */
namespace ForgettingCurve.Tests
{
  using System;
  using System.ComponentModel;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;
  using Xunit;

  // ユーザーが行う仕事ごとに一つずつ
  public class JobTests : IDisposable
  {
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder, database and
    /// MainForm.
    /// </summary>
    private Harness H = new Harness();

    public void Dispose()
    {
      this.H.Dispose();
    }

    [Fact]
    public void StartCreatesTablesAndListsCategoriesAndConditions()
    {
      Assert.Equal("忘却曲線 - test.db", this.H.MF.Text);
      // Exactly two rows means both base tables were created when the form started on an empty
      // path.
      Assert.Equal("2", this.H.Rows("SELECT count(*) FROM sqlite_master WHERE type='table' AND name IN ('category', 'question')")[0][0]);
      Assert.Equal(9, this.H.List("listBoxSelect").Items.Count);
      this.H.Exec("INSERT INTO `category` (`name`) VALUES ('英単語')");
      // A second MainForm on the same file shows that categories are read from the database at
      // startup, not only when they are added through the form.
      MainForm mf = this.H.Start(this.H.MF.QDAO.DBPath);
      Assert.Equal("英単語", Harness.Get<ListBox>(mf, "listBoxCategory").Text);
    }

    [Fact]
    public void NewFileStartsEmptyWithBaseTables()
    {
      this.H.AddCategory("英単語");
      string path = Path.Combine(this.H.Dir, "new.db");
      // The target file is filled with text that is not a database, to check that New replaces it
      // instead of trying to open it.
      File.WriteAllText(path, "not a database");
      this.H.FileOk("saveFileDialogNew", path);
      Assert.Equal("忘却曲線 - new.db", this.H.MF.Text);
      Assert.Equal(path, this.H.MF.QDAO.DBPath);
      Assert.Empty(this.H.Rows("SELECT * FROM `category`"));
      Assert.Empty(this.H.Rows("SELECT * FROM `question`"));
      Assert.Empty(this.H.List("listBoxCategory").Items);
    }

    [Fact]
    public void OpenSwitchesToAnotherFile()
    {
      // The second database is built outside the form with the DAO's own CreateBaseTable, so it
      // has the same schema as one the form makes.
      QuestionDAO other = new QuestionDAO();
      other.DBPath = Path.Combine(this.H.Dir, "other.db");
      other.CreateBaseTable();
      other.Open();
      other.ExecuteCommand("INSERT INTO `category` (`name`) VALUES ('歴史')");
      other.Close();
      this.H.FileOk("openFileDialog", other.DBPath);
      Assert.Equal("忘却曲線 - other.db", this.H.MF.Text);
      Assert.Equal("歴史", this.H.List("listBoxCategory").Text);
    }

    [Fact]
    public void SaveAsCopiesTheDatabaseAndSwitchesToIt()
    {
      string old = this.H.MF.QDAO.DBPath;
      this.H.AddCategory("英単語");
      string path = Path.Combine(this.H.Dir, "copy.db");
      this.H.FileOk("saveFileDialogSaveAdd", path);
      Assert.Equal("忘却曲線 - copy.db", this.H.MF.Text);
      Assert.Equal(path, this.H.MF.QDAO.DBPath);
      Assert.Equal("英単語", this.H.Rows("SELECT `name` FROM `category`")[0][0]);
      Assert.True(File.Exists(old));
      // Saving again onto the path now in use must keep the data rather than truncate it.
      this.H.FileOk("saveFileDialogSaveAdd", path);
      Assert.Equal("英単語", this.H.Rows("SELECT `name` FROM `category`")[0][0]);
    }

    [Fact]
    public void AddCategoryDialogInsertsAndListsIt()
    {
      this.H.AddCategory("英単語");
      Assert.Equal(new[] { "AddCategoryForm" }, this.H.Opened);
      Assert.Equal("英単語", this.H.Rows("SELECT `name` FROM `category`")[0][0]);
      Assert.Equal("英単語", this.H.List("listBoxCategory").Text);
    }

    [Fact]
    public void CategoryConfigTurnsOnTheBigAnswerFont()
    {
      this.H.AddCategory("英単語");
      this.H.Next(f =>
      {
        Assert.False(Harness.Control<CheckBox>(f, "checkBoxUseBigFont").Checked);
        Harness.Control<CheckBox>(f, "checkBoxUseBigFont").Checked = true;
        Harness.Control<Button>(f, "buttonSave").PerformClick();
      });
      this.H.Click("contextConfig_Click");
      Assert.Equal("1", this.H.Rows("SELECT `usebigfont` FROM `category`")[0][0]);
      Assert.Equal(48, Harness.Get<TextBox>(this.H.MF, "textBoxAnswer").Font.SizeInPoints);
    }

    [Fact]
    public void DeleteCategoryRemovesItAndItsQuestions()
    {
      this.H.AddCategory("英単語");
      this.H.AddCategory("歴史");
      this.H.AddQuestions("英単語", "apple", "りんご");
      this.H.AddQuestions("歴史", "1192", "鎌倉");
      this.H.List("listBoxCategory").SelectedIndex = 0;
      // The confirmation message box is answered by setting DialogResult to OK, which ends its
      // ShowDialog, so the watcher does not close it.
      this.H.Next(m => m.DialogResult = DialogResult.OK);
      this.H.Click("contextDelete_Click");
      Assert.Equal(new[] { "歴史" }, this.H.Rows("SELECT `name` FROM `category`").Select(r => r[0]));
      Assert.Equal(new[] { "1192" }, this.H.Rows("SELECT `question` FROM `question`").Select(r => r[0]));
      Assert.Equal("歴史", this.H.List("listBoxCategory").Text);
      Assert.Equal("歴史(1問)", this.H.Status());
    }

    [Fact]
    public void AddQuestionDialogInsertsIntoTheSelectedCategory()
    {
      this.H.AddCategory("英単語");
      this.H.Next(f =>
      {
        Harness.Control<TextBox>(f, "textBoxQuestion").Text = "apple";
        Harness.Control<TextBox>(f, "textBoxAnswer").Text = "りんご";
        Harness.Control<Button>(f, "buttonAdd").PerformClick();
        // The dialog clears both boxes after each add, which is what lets AddQuestions enter
        // several pairs in one opening.
        Assert.Equal("", Harness.Control<TextBox>(f, "textBoxQuestion").Text);
        Assert.Equal("", Harness.Control<TextBox>(f, "textBoxAnswer").Text);
      });
      this.H.Click("menuAddQuestion_Click");
      string[] row = this.H.Rows("SELECT `categoryid`, `question`, `answer`, `weakpoint`, `adddate` FROM `question`").Single();
      // A new question starts with weakpoint 99; categoryid 1 is the id of the only category.
      Assert.Equal(new[] { "1", "apple", "りんご", "99" }, row.Take(4));
      Assert.Equal(DateTime.Now.Date, DateTime.Parse(row[4]).Date);
      Assert.Equal("英単語（全1問）", this.H.MF.labelCategoryInfo.Text);
    }

    [Fact]
    public void EditQuestionSavesACellAndDeletesSelectedRows()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "apple", "りんご", "dog", "いぬ");
      this.H.Next(f =>
      {
        DataGridView grid = Harness.Control<DataGridView>(f, "dataGridViewQuestionList");
        Assert.Equal(2, grid.Rows.Count);
        // Column 2 holds the answer, as the final check of the question and answer shows.
        grid[2, 0].Value = "林檎";
        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        Harness.Call(f, "dataGridViewQuestionList_KeyDown", grid, new KeyEventArgs(Keys.Delete));
        Assert.Equal(1, grid.Rows.Count);
        // DBが削除を拒んだ行は一覧に残し、失敗を知らせる
        this.H.Exec("CREATE TRIGGER `keep` BEFORE DELETE ON `question` BEGIN SELECT RAISE(ABORT, 'keep'); END");
        grid.Rows[0].Selected = true;
        Harness.Call(f, "dataGridViewQuestionList_KeyDown", grid, new KeyEventArgs(Keys.Delete));
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal("1番の削除に失敗しました", Harness.Get<StatusStrip>(f, "statusStrip1").Items[0].Text);
      });
      this.H.Opened.Clear();
      this.H.Click("menuEditQuestion_Click");
      Assert.Equal(new[] { "EditQuestionForm" }, this.H.Opened);
      Assert.Equal(new[] { "apple", "林檎" }, this.H.Rows("SELECT `question`, `answer` FROM `question`").Single());
    }

    [Fact]
    public void ReadUsesCategoryConditionAndOrder()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "a", "1", "b", "2", "c", "3");
      // Weakpoints become 30, 60 and 90 for a, b and c.
      this.H.Exec("UPDATE `question` SET `weakpoint` = `id` * 30");
      // Condition 2 keeps weakpoints above 50, so b and c remain; order 1 puts c first, and the
      // list ends with an end-of-set item.
      this.H.Read(2, 1);
      Assert.Equal("苦手度が50より大きい(2問を抽出中)", Harness.Get<Label>(this.H.MF, "labelReadInfo").Text);
      Assert.Equal("c", this.H.Question());
      Assert.Equal(new object[] { "c", "b", "問題セットの終端です" }, Harness.Get<ComboBox>(this.H.MF, "comboBoxSelectList").Items.Cast<object>());
      Assert.Equal("英単語 カテゴリを 苦手度が50より大きい の条件で読み込みました", this.H.Status());
      // The day digit is 4 minus id, so a gets the latest adddate and c the earliest; order 3 must
      // then show a first.
      this.H.Exec("UPDATE `question` SET `adddate` = '2026-01-0' || (4 - `id`) || ' 00:00:00'");
      this.H.Read(0, 3);
      Assert.Equal("a", this.H.Question());
    }

    [Fact]
    public void StatusBarCountsCategoryAndCondition()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "a", "1", "b", "2");
      this.H.Exec("UPDATE `question` SET `count` = 1 WHERE `id` = 1");
      // Index -1 is set first so that setting 0 is a real change and the selection handler runs
      // again to refresh the status.
      this.H.List("listBoxCategory").SelectedIndex = -1;
      this.H.List("listBoxCategory").SelectedIndex = 0;
      Assert.Equal("英単語(2問)", this.H.Status());
      // Condition 6 counts questions never answered; only b has a count of 0, so 1 can be taken.
      this.H.List("listBoxSelect").SelectedIndex = 6;
      Assert.Equal("一度も回答してない の条件では 1 問抽出可能です", this.H.Status());
    }

    [Fact]
    public void AnsweringASetToItsEnd()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1", "q2", "a2", "q3", "a3", "q4", "a4");
      // Weakpoints become 90, 80, 70 and 60, so order 1 serves q1 to q4 in id order.
      this.H.Exec("UPDATE `question` SET `weakpoint` = 100 - `id` * 10");
      this.H.Read(0, 1);
      Assert.Equal("q1", this.H.Question());
      this.H.Key(Keys.Space);
      Assert.Equal("a1", this.H.Answer());
      this.H.Key(Keys.PageDown);
      Assert.Equal("q2", this.H.Question());
      Assert.Equal("a1", this.H.Answer());
      // Picking entry 3 in the list and pressing Add jumps straight to q4, leaving q3 unanswered.
      Harness.Get<ComboBox>(this.H.MF, "comboBoxSelectList").SelectedIndex = 3;
      this.H.Key(Keys.Add);
      Assert.Equal("q4", this.H.Question());
      this.H.Key(Keys.Enter);
      Assert.Equal("終わりです。お疲れ様でした", this.H.Question());
      Assert.Equal("a4", this.H.Answer());
      Assert.Equal("問題セットの終端に達しました", this.H.Status());
      // Expected rows: q1 drops from 90 to 54 with one correct and state -1, q2 rises to 100 with
      // one incorrect, q3 is untouched, and q4 is counted once with no correct or incorrect answer
      // and no lastdate.
      string[][] rows = this.H.Rows("SELECT `weakpoint`, `count`, `correctcount`, `uncorrectcount`, `state`, `lastdate` IS NULL FROM `question` ORDER BY `id`");
      Assert.Equal(new[] { "54", "1", "1", "0", "-1", "0" }, rows[0]);
      Assert.Equal(new[] { "100", "1", "0", "1", "1", "0" }, rows[1]);
      Assert.Equal(new[] { "70", "0", "0", "0", "0", "1" }, rows[2]);
      Assert.Equal(new[] { "60", "1", "0", "0", "0", "1" }, rows[3]);
    }

    [Fact]
    public void UndoRestoresTheLastAnsweredQuestion()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1", "q2", "a2");
      // Weakpoints 99 and 98 make q1 the first question read.
      this.H.Exec("UPDATE `question` SET `weakpoint` = 100 - `id`");
      this.H.Read(0, 1);
      // The whole row is joined before answering so that the undo must restore every column, not
      // only the ones answering changes.
      string before = string.Join(",", this.H.Rows("SELECT * FROM `question` WHERE `id` = 1")[0]);
      this.H.Click("menuCorrect_Click");
      this.H.Click("menuBack_Click");
      Assert.Equal(before, string.Join(",", this.H.Rows("SELECT * FROM `question` WHERE `id` = 1")[0]));
      Assert.Equal("q1", this.H.Question());
      Assert.Equal("[←] 回答内容を元に戻しました", this.H.Status());
    }

    [Fact]
    public void OptionFontIsAppliedToTheQuestion()
    {
      this.H.AddCategory("英単語");
      this.H.AddQuestions("英単語", "q1", "a1");
      this.H.Read(0, 0);
      this.H.Next(f =>
      {
        // The font dialog opened from inside ConfigForm also blocks, so its action is queued
        // before the button click and is caught by the watcher started after ConfigForm was seen.
        this.H.Next(d =>
        {
          // The size list is found as the list box that contains "24", and OK by its button text.
          ListBox sizes = d.Controls.OfType<ListBox>().First(l => l.Items.Contains("24"));
          sizes.SelectedItem = "24";
          d.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        });
        Harness.Control<Button>(f, "buttonQuestionFont").PerformClick();
      });
      this.H.Opened.Clear();
      this.H.Click("menuOption_Click");
      Assert.Equal(new[] { "ConfigForm", "DialogForm" }, this.H.Opened);
      Assert.Equal(24, Harness.Get<TextBox>(this.H.MF, "textBoxQuestion").Font.SizeInPoints);
      // The chosen font is also kept in the config as text that contains the size in points.
      Assert.Contains("24pt", this.H.MF.Cfg.QuestionFont);
    }

    [Fact]
    public void ReadMeOpensTheUsageText()
    {
      // readme.txt is read from the working directory; the click only has to run its handler
      // without an exception.
      Assert.Contains("使い方", File.ReadAllText("readme.txt"));
      this.H.Click("menuReadMe_Click");
    }

    [Fact]
    public void VersionDialogShowsNameAndVersion()
    {
      this.H.Next(f =>
      {
        Assert.Equal("バージョン 1.0.0.0", Harness.Control<Label>(f, "labelVersion").Text);
        // The OK button carries DialogResult.OK, so clicking it ends the dialog without the
        // watcher's help.
        Harness.Control<Button>(f, "buttonOK").PerformClick();
        Assert.Equal(DialogResult.OK, f.DialogResult);
      });
      this.H.Click("menuVersion_Click");
      Assert.Equal(new[] { "VersionForm" }, this.H.Opened);
    }

    [Fact]
    public void SettingsAreKeptForTheNextStart()
    {
      string db = this.H.MF.QDAO.DBPath;
      this.H.AddCategory("英単語");
      this.H.AddCategory("歴史");
      this.H.List("listBoxCategory").SelectedIndex = 1;
      this.H.List("listBoxSelect").SelectedIndex = 3;
      Harness.Get<ComboBox>(this.H.MF, "comboBoxOrderList").SelectedIndex = 2;
      // Bounds are set before Close so that closing saves them with the selections.
      this.H.MF.SetBounds(40, 50, 700, 520);
      this.H.MF.Close();
      // Started on a different path on purpose: the saved database path, selections, order and
      // bounds must all win over it.
      MainForm mf = this.H.Start(Path.Combine(this.H.Dir, "other.db"));
      Assert.Equal(db, mf.QDAO.DBPath);
      Assert.Equal("歴史", Harness.Get<ListBox>(mf, "listBoxCategory").Text);
      Assert.Equal(3, Harness.Get<ListBox>(mf, "listBoxSelect").SelectedIndex);
      Assert.Equal(2, Harness.Get<ComboBox>(mf, "comboBoxOrderList").SelectedIndex);
      Assert.Equal(new System.Drawing.Rectangle(40, 50, 700, 520), mf.Bounds);
    }
  }
}
