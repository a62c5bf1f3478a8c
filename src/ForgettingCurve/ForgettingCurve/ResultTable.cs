/*
 * Holds a query result as rows of strings plus column names and hands out one row at a time as a
 * name-to-value dictionary; Fetch advances a cursor and Reset rewinds it.
 */
namespace ForgettingCurve
{
  using System.Collections.Generic;

  // SQLの結果を表で保持し、一行ずつ取り出す
  public class ResultTable
  {
    private string[][] Values;
    private string[] Names;

    public Dictionary<string, string> Item = new Dictionary<string, string>();
    public int Index = 0;

    public ResultTable( string[][] values, string[] names )
    {
      this.Values = values;
      this.Names = names;
    }

    // 行数
    public int Rows
    {
      get { return this.Values.Length; }
    }

    // Index の行を Item に読み込み、次の行へ進める
    // 終端を過ぎたら false を返し、Item はそのまま
    public bool Fetch()
    {
      if (this.Index < 0 || this.Index >= this.Values.Length)
      {
        return false;
      }
      this.Item.Clear();
      for (int i = 0; i < this.Names.Length; i++)
      {
        // Column names become keys, so a result with two columns of the same name would make Add
        // throw.
        this.Item.Add(this.Names[i], this.Values[this.Index][i]);
      }
      this.Index++;
      return true;
    }

    // 何も読み込んでいない状態に戻す
    public void Reset()
    {
      this.Index = 0;
      this.Item.Clear();
    }
  }
}
