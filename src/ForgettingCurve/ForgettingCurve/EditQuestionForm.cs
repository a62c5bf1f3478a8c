/*
 * Shows the questions of one category in an editable grid and writes every change straight to the
 * database. The constructor picks the starting category ID. Load fills the combo box and
 * CategoryIdList side by side, then calls the selection handler, which maps the chosen index to an
 * ID and rebuilds the grid. Cell edits send an UPDATE and the Delete key sends a DELETE for each
 * selected row. Each database action opens QDAO before it and closes it after.
 */
namespace ForgettingCurve
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  public partial class EditQuestionForm : Form
  {
    private MainForm MF;
    private int SelectedCategoryID;
    /// <summary>
    /// Runs parallel to the combo box items: index i holds the id of item i. For example, if the
    /// items are "A" with id 3 and "B" with id 7, the array is {3, 7}. It stays null until Load
    /// finishes, and the selection handler checks for that.
    /// </summary>
    private int[] CategoryIdList; 

    public EditQuestionForm( MainForm aMF )
    {
      this.MF = aMF;
      // メインフォームから渡された情報をベースに
      // 前回編集分のカテゴリを選択した状態で表示
      if (
        this.MF.RTC != null && this.MF.RTC.Item.Count > 0 &&
        this.MF.RT != null && this.MF.RT.Item.Count > 0)
      {
        // When both RTC and RT hold items, the category comes from RTC's id. Otherwise the ID
        // stored in the main form's config is used.
        this.SelectedCategoryID = int.Parse(this.MF.RTC.Item["id"]);
      }
      else
      {
        this.SelectedCategoryID = aMF.Cfg.SelectedCategoryID;
      }
      // The SelectedCategoryID is set before InitializeComponent, so Load can use it to preselect
      // the matching combo item.
      this.InitializeComponent();
    }

    private void EditQuestionForm_Load( object sender, EventArgs e )
    {
      // あれば前回編集したカテゴリを選択
      this.MF.QDAO.Open();
      string comm = "SELECT * FROM `category`";
      ResultTable rt = this.MF.QDAO.QueryReturn(comm);

      // カテゴリの読込
      this.comboBoxCategoryList.BeginUpdate();
      this.comboBoxCategoryList.Items.Clear();
      this.comboBoxCategoryList.Refresh();

      // カテゴリ一覧の作成
      List<int> list = new List<int>();
      for (int i = 0; rt.Fetch(); i++)
      {
        this.comboBoxCategoryList.Items.Add(rt.Item["name"]);
        if (int.Parse(rt.Item["id"]) == this.SelectedCategoryID)
        {
          // This assignment fires SelectedIndexChanged, but on the first load CategoryIdList is
          // still null, so the handler returns at once. If no id matches, the selection stays at
          // -1 after Items.Clear.
          this.comboBoxCategoryList.SelectedIndex = i;
        }
        list.Add(int.Parse(rt.Item["id"]));
      }
      this.CategoryIdList = list.ToArray();
      this.comboBoxCategoryList.EndUpdate();
      this.MF.QDAO.Close();

      // This explicit call fills the grid once CategoryIdList exists. If nothing was selected, the
      // handler returns and the grid stays empty.
      this.comboBoxCategoryList_SelectedIndexChanged(sender, e);
      this.dataGridViewQuestionList.Focus();
    }

    private void DataGridViewQuestionListRefresh()
    {
      this.MF.QDAO.Open();
      string comm = "SELECT * FROM `question` WHERE `categoryid` =" + this.SelectedCategoryID;
      ResultTable rt = this.MF.QDAO.QueryReturn(comm);

      // 一覧を埋める間はセル変更イベントを抜ける(Monoでは Rows.Add でも発生しDBがロックされる)
      this.dataGridViewQuestionList.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridViewQuestionList_CellValueChanged);
      this.dataGridViewQuestionList.Rows.Clear();
      for (int i = 0; rt.Fetch(); i++)
      {
        string[] col = new string[]
        {
          rt.Item["id"],
          rt.Item["question"],
          rt.Item["answer"],
          rt.Item["weakpoint"]
        };
        this.dataGridViewQuestionList.Rows.Add(col);
        // Ids are compared as strings. The row whose id matches RT's id becomes the only selected
        // row and is scrolled to the top.
        if (this.MF.RT != null && this.MF.RT.Item.Count > 0 && this.MF.RT.Item["id"] == rt.Item["id"])
        {
          this.dataGridViewQuestionList.ClearSelection();
          this.dataGridViewQuestionList.Rows[this.dataGridViewQuestionList.Rows.Count - 1].Selected = true;
          this.dataGridViewQuestionList.FirstDisplayedScrollingRowIndex = this.dataGridViewQuestionList.Rows.Count - 1;
        }
      }
      this.dataGridViewQuestionList.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewQuestionList_CellValueChanged);
      this.MF.QDAO.Close();
    }

    /// <summary>
    /// Maps the edited column index to its database column through DBCol, quotes the new value and
    /// updates that question by the id in column 0. For example, editing the answer of id 12 to
    /// it's gives UPDATE `question` SET `answer`='it''s' WHERE `id` = 12. Column 0 is read-only, so
    /// the id itself is not edited from the grid.
    /// </summary>
    private void dataGridViewQuestionList_CellValueChanged( object sender, DataGridViewCellEventArgs e )
    {
      // A RowIndex of -1 marks the header row, which holds no question.
      if (e.RowIndex == -1)
      {
        return;
      }
      // Enter編集したら即座にDB更新
      DataGridView dataGridView = sender as DataGridView;
      if (dataGridView != null)
      {
        int columnIndex = e.ColumnIndex;
        string[] DBCol = new string[]
        {
          "id",
          "question",
          "answer",
          "weakpoint"
        };
        string comm = "UPDATE `question` SET `"
          + DBCol[columnIndex]
          + "`='"
          + dataGridView[columnIndex, e.RowIndex].Value.ToString().Replace("'", "''")
          + "' WHERE `id` = "
          + dataGridView[0, e.RowIndex].Value.ToString();
        this.MF.QDAO.Open();
        if (this.MF.QDAO.ExecuteCommand(comm))
        {
          this.toolStripStatusResult.Text = dataGridView[0, e.RowIndex].Value.ToString() + "番の更新を完了しました";
        }
        else
        {
          this.toolStripStatusResult.Text = dataGridView[0, e.RowIndex].Value.ToString() + "番の更新に失敗しました";
        }
        this.MF.QDAO.Close();
      }
    }

    /// <summary>
    /// Only the Delete key is handled. Each selected row is deleted in the database first. It
    /// leaves the grid only when that delete succeeds; otherwise it stays and the status bar names
    /// its id.
    /// </summary>
    private void dataGridViewQuestionList_KeyDown( object sender, KeyEventArgs e )
    {
      switch (e.KeyCode)
      {
        // Delキーで削除
        case Keys.Delete:
          DataGridView obj = sender as DataGridView;
          this.MF.QDAO.Open();
          foreach (DataGridViewRow row in this.dataGridViewQuestionList.SelectedRows)
          {
            string comm = "DELETE FROM `question` WHERE `id`=" + obj[0, row.Index].Value.ToString();
            Console.WriteLine(comm);
            if (this.MF.QDAO.ExecuteCommand(comm))
            {
              this.dataGridViewQuestionList.Rows.Remove(row);
            }
            else
            {
              this.toolStripStatusResult.Text = obj[0, row.Index].Value.ToString() + "番の削除に失敗しました";
            }
          }
          this.MF.QDAO.Close();
          break;
        default:
          break;
      }
    }

    // カテゴリを変更した際に呼ばれる
    private void comboBoxCategoryList_SelectedIndexChanged( object sender, EventArgs e )
    {
      if (this.CategoryIdList == null)
      {
        return;
      }
      int index = this.comboBoxCategoryList.SelectedIndex;
      // This rejects -1 (no selection) and any index that has no entry in CategoryIdList.
      if (index < 0 || index >= this.CategoryIdList.Length)
      {
        return;
      }
      this.SelectedCategoryID = this.CategoryIdList[index];
      this.DataGridViewQuestionListRefresh();
    }
  }
}
