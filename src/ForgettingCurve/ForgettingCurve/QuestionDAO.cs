/*
 * Data access for the question database, built on the base DAO. Each helper opens the connection
 * to DBPath, runs its SQL and closes it again, so a caller needs no Open of its own;
 * CreateBaseTable only adds missing tables and leaves existing rows alone.
 */
namespace ForgettingCurve
{
  // 問題データベース(カテゴリと問題)へのアクセス
  public class QuestionDAO : DAO
  {
    /// <summary>
    /// A relative path, so the file is found relative to the process's current directory.
    /// </summary>
    public string DBPath = "ForgettingCurve.db";

    public bool Open()
    {
      return this.Open(this.DBPath);
    }

    // カテゴリと問題のテーブルがなければ作成する(既存のデータは消さない)
    public void CreateBaseTable()
    {
      this.Open();
      if (!this.ExistTable("category"))
      {
        this.ExecuteCommand("CREATE TABLE `category` (`id` INTEGER PRIMARY KEY AUTOINCREMENT, `name` TEXT, `usebigfont` INTEGER NOT NULL DEFAULT 0)");
      }
      if (!this.ExistTable("question"))
      {
        // New questions start with weakpoint 99 and with count, correctcount, uncorrectcount and
        // state at 0.
        this.ExecuteCommand("CREATE TABLE `question` (`id` INTEGER PRIMARY KEY AUTOINCREMENT, `categoryid` INTEGER, `question` TEXT, `answer` TEXT, "
          + "`weakpoint` INTEGER NOT NULL DEFAULT 99, `count` INTEGER NOT NULL DEFAULT 0, `correctcount` INTEGER NOT NULL DEFAULT 0, "
          + "`uncorrectcount` INTEGER NOT NULL DEFAULT 0, `adddate` DATETIME, `lastdate` DATETIME, `state` INTEGER NOT NULL DEFAULT 0)");
      }
      this.Close();
    }

    // カテゴリ名からIDを取得(なければ -1)
    public int getCategoryIdByName( string name )
    {
      this.Open();
      string comm = "SELECT `id` FROM `category` WHERE `name` = '" + name.Replace("'", "''") + "'";
      string[][] s = this.ExecuteCommandReturn(comm);
      this.Close();
      if (s.Length == 0)
      {
        return -1;
      }
      // Only the first column of the first row is read; if two categories shared a name, whichever
      // row came back first would win.
      return int.Parse(s[0][0]);
    }

    // カテゴリの問題数を取得
    public int GetRowCountByCategoryId( int categoryId )
    {
      this.Open();
      int count = this.GetRowCount("`question` WHERE `categoryid` = " + categoryId);
      this.Close();
      return count;
    }
  }
}
