/*
 * Starts the program by running MainForm, and defines a SQLite wrapper and a settings holder. DAO
 * keeps one connection and one shared command, and a transaction stays open from Open until Close.
 * Commit ends the current transaction and starts the next one, and Close commits and releases
 * everything. Results come back either as buffered strings (QueryReturn, ExecuteCommandReturn) or
 * through the Result reader with Fetch. Config carries window geometry, the database path, filter
 * conditions paired by index with their display names, font strings and the last selected
 * category.
 */
namespace ForgettingCurve
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  static class Program
  {
    // アプリケーションのメイン エントリ ポイント
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }

  public class DAO
  {
    private System.Data.SQLite.SQLiteConnection Connect;
    private System.Data.SQLite.SQLiteCommand Command;
    private System.Data.SQLite.SQLiteTransaction Transaction;

    /// <summary>
    /// Holds the current row from Fetch(), mapping column name to value text.
    /// </summary>
    public Dictionary<string, string> Item = new Dictionary<string, string>(); 
    public Dictionary<string, string> Items = new Dictionary<string, string>(); 
    /// <summary>
    /// Set by Query and read row by row by Fetch().
    /// </summary>
    public System.Data.SQLite.SQLiteDataReader Result;

    public bool Open( string dbName )
    {
      if ((this.Connect = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbName)) == null)
      {
        this.Error("DBの接続に失敗しました。");
      }

      if ((this.Command = this.Connect.CreateCommand()) == null)
      {
        this.Error("コマンドの生成に失敗しました。");
      }

      this.Connect.Open();
      // Every statement run on this connection falls inside this transaction, so its changes last
      // only after Commit or Close.
      this.Transaction = this.Connect.BeginTransaction();
      return true;
    }

    public bool Commit()
    {
      this.Transaction.Commit();
      // A new transaction begins at once, so one stays open until Close.
      this.Transaction = this.Connect.BeginTransaction();
      return true;
    }

    public void Close()
    {
      // Pending work is committed before the transaction, command and connection are released, in
      // that order.
      this.Transaction.Commit();
      this.Transaction.Dispose();
      this.Command.Dispose();
      this.Connect.Close();
    }

    public void Query( string comm )
    {
      this.Command.CommandText = comm;
      this.Result = this.Command.ExecuteReader();
    }

    public ResultTable QueryReturn( string comm )
    {
      this.Command.CommandText = comm;
      List<string> names = new List<string>();
      List<string[]> values = new List<string[]>();

      // All rows are read into strings and the reader is disposed before returning, so the shared
      // Command can run the next statement. The row values are indexed as values[row][column], in
      // the column order of names.
      using (System.Data.SQLite.SQLiteDataReader reader = this.Command.ExecuteReader())
      {
        for (int i = 0; i < reader.FieldCount; i++)
        {
          names.Add(reader.GetName(i));
        }
        for (int i = 0; reader.Read(); i++)
        {
          string[] value = new string[reader.FieldCount];
          for (int j = 0; j < reader.FieldCount; j++)
          {
            value[j] = reader[j].ToString();
          }
          values.Add(value);
        }
      }
      return new ResultTable(values.ToArray(), names.ToArray());
    }

    public System.Data.SQLite.SQLiteDataReader QueryReturnOrig( string comm )
    {
      this.Command.CommandText = comm;
      return this.Command.ExecuteReader();
    }

    // 実行して値を取り出す
    public bool Fetch()
    {
      // Item is cleared first, so after the last row Fetch returns false with Item empty. Query
      // must have run first so that Result is set. A result with two columns of the same name
      // makes Add throw.
      if (this.Item.Count > 0)
      {
        this.Item.Clear();
      }
      if (!this.Result.Read())
      {
        return false;
      }
      for (int i = 0; i < this.Result.FieldCount; i++)
      {
        this.Item.Add(this.Result.GetName(i), this.Result[i].ToString());
      }
      return true;
    }

    // 実行して値を取り出す
    public Dictionary<string, string> Fetch( System.Data.SQLite.SQLiteDataReader sdr )
    {
      Dictionary<string, string> d = new Dictionary<string, string>();
      // At the end of the rows this returns an empty dictionary instead of false, so callers test
      // Count. Each pair is also written to the console.
      if (!sdr.Read())
      {
        return d;
      }
      for (int i = 0; i < sdr.FieldCount; i++)
      {
        d.Add(sdr.GetName(i), sdr[i].ToString());
        Console.WriteLine(sdr.GetName(i) + ":" + d[sdr.GetName(i)]);
      }
      return d;
    }

    // SQLコマンドを実行する
    public bool ExecuteCommand( string comm )
    {
      // Runs inside the open transaction, so the change is not lasting until Commit or Close. Any
      // exception is logged and turned into false.
      try
      {
        this.Command.CommandText = comm;
        this.Command.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        this.Error(e.ToString());
      }

      return false;
    }

    /// <summary>
    /// SQLコマンドをトランザクションで一気に実行する
    /// </summary>
    /// <param name="comms">SQLコマンド文字列の配列</param>
    public bool ExecuteCommand(string[] comms)
    {
      try
      {
        // Pending work is committed first, so a rollback discards only this batch. For example,
        // with three commands where the second fails, the first is undone, the third never runs,
        // and a new transaction is opened.
        this.Commit();
        for (int i = 0; i < comms.Length; i++)
        {
          this.Command.CommandText = comms[i];
          this.Command.ExecuteNonQuery();
        }

        return true;
      }

      catch (Exception e)
      {
        this.Error(e.ToString());
        this.Transaction.Rollback();
        this.Transaction = this.Connect.BeginTransaction();
      }

      return false;
    }

    // SQLコマンドを実行し結果を返す
    public string[][] ExecuteCommandReturn( string comm )
    {
      // Returns null on error and an empty array when there are no rows. Each cell is converted to
      // its string form.
      try
      {
        this.Command.CommandText = comm;
        using (System.Data.SQLite.SQLiteDataReader sdr = this.Command.ExecuteReader())
        {
          List<string[]> rows = new List<string[]>();
          for (int i = 0; sdr.Read(); i++)
          {
            #region Convert string
            string[] row = new string[sdr.FieldCount];
            for (int j = 0; j < sdr.FieldCount; j++)
            {
              row[j] = sdr[j].ToString();
            }
            #endregion // Convert string
            rows.Add(row);
          }
          return rows.ToArray();
        }
      }
      catch (Exception e)
      {
        this.Error(e.ToString());
      }

      return null;
    }

    // テーブルの行数を取得
    public int GetRowCount( string str )
    {
      // Takes either a full query starting with "SELECT " (uppercase, with the space) or a table
      // name. For example, "question" becomes SELECT COUNT(*) FROM question. The first column of
      // the first row is parsed as the count.
      if (str.StartsWith("SELECT "))
      {
        this.Command.CommandText = str;
      }
      else
      {
        this.Command.CommandText = "SELECT COUNT(*) FROM " + str;
      }
      using (System.Data.SQLite.SQLiteDataReader dr = this.Command.ExecuteReader())
      {
        dr.Read();
        return int.Parse(dr[0].ToString());
      }
    }

    // エラー吐かれた時にデバグ
    private void Error( string s )
    {
      // Prints the message together with the command text that was current when it ran.
      Console.WriteLine("SQLえらー : " + s);
      Console.WriteLine("SQLクエリ : " + this.Command.CommandText);
    }

    // 指定したテーブルが存在するかをチェックします
    public bool ExistTable(string tableName)
    {
      // Quotes in the name are doubled and null becomes an empty name. The single count row tells
      // whether a table of that name exists.
      string comm = "SELECT count(*) FROM sqlite_master WHERE type='table' AND name='" + (tableName ?? string.Empty).Replace("'", "''") + "';";
      string[][] s = this.ExecuteCommandReturn(comm);
      if (int.Parse(s[0][0]) == 0)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Prints the header and all rows to the console, each value right-aligned in a 10-character
    /// field.
    /// </summary>
    public void ShowTable( string tableName )
    {
      this.Command.CommandText = "SELECT * FROM " + tableName;
      using (System.Data.SQLite.SQLiteDataReader sdr = this.Command.ExecuteReader())
      {
        for (int i = 0; i < sdr.FieldCount; i++)
        {
          Console.Write("{0,10}", sdr.GetName(i));
        }
        Console.WriteLine();
        while (sdr.Read())
        {
          for (int i = 0; i < sdr.FieldCount; i++)
          {
            Console.Write("{0,10}", sdr[i].ToString());
          }
          Console.WriteLine();
        }
      }
    }
  }

  public class Config
  {
    public string ConfigPath = "Config.xml";
    public int Top;
    public int Left;
    public int Width;
    public int Height;
    public string DBPath;
    /// <summary>
    /// These look like condition fragments and pair with QueryName by index. Entry 0 is empty and
    /// is labeled as fetching everything.
    /// </summary>
    public string[] Query;
    public string[] QueryName;
    public int SelectBoxSelectedIndex;
    public int OrderBySelectedIndex;
    public string QuestionFont;
    public string AnswerFont;
    public string AnswerBigFont;
    public int SelectedCategoryID;
    public string SelectedCategoryName;

    public Config()
    {
      List<string> query = new List<string>();
      query.Add( "" );
      query.Add( "state = 1" );
      query.Add( "`weakpoint` > 50" );
      query.Add( "`weakpoint` > 70" );
      query.Add( "`weakpoint` < 50" );
      query.Add( "`weakpoint` < 30" );
      query.Add( "`count` = 0" );
      query.Add( "(`correctcount` + `uncorrectcount`) > 4 AND `weakpoint` > 50" );
      query.Add( "(`correctcount` + `uncorrectcount`) > 4 AND `weakpoint` < 25" );
      this.Query = query.ToArray();

      List<string> queryname = new List<string>();
      queryname.Add( "全件抽出" );
      queryname.Add( "分からなかった問題" );
      queryname.Add( "苦手度が50より大きい" );
      queryname.Add( "苦手度が70より大きい" );
      queryname.Add( "苦手度が50より小さい" );
      queryname.Add( "苦手度が30より小さい" );
      queryname.Add( "一度も回答してない" );
      queryname.Add( "どうも苦手な問題" );
      queryname.Add("得意な問題");
      this.QueryName = queryname.ToArray();
      this.OrderBySelectedIndex = 0;
      this.SelectBoxSelectedIndex = 0;
      this.QuestionFont = "MS UI Gothic, 18pt";
      this.AnswerFont = "MS UI Gothic, 18pt";
      this.AnswerBigFont = "ＭＳ 明朝, 48pt";
      // Starts at -1, so EditQuestionForm preselects no category unless one has that id.
      this.SelectedCategoryID = -1;
      this.SelectedCategoryName = "";
    }

    /// <summary>
    /// This does not chain to the default constructor. Query, QueryName and the font strings stay
    /// null, and SelectedCategoryID stays 0.
    /// </summary>
    public Config( int aTop, int aLeft, int aWidth, int aHeight, string aDBPath )
    {
      this.Top = aTop;
      this.Left = aLeft;
      this.Width = aWidth;
      this.Height = aHeight;
      this.DBPath = aDBPath;
    }
  }
}
