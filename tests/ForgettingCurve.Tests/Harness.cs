/*
 * Opens MainForm on a database in its own temporary folder and drives it the way a user would,
 * through the form's private handlers and the dialogs they open. Tests queue one action per
 * expected modal form with Next and then fire a handler. That handler blocks in ShowDialog, so a
 * Windows Forms timer, which still ticks inside the modal message loop, finds the new form, runs
 * the next action on it and closes it if it is still open. Parallel runs are turned off because
 * every harness shares Application.OpenForms and the one config file beside the executable.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ForgettingCurve.Tests
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Windows.Forms;

  // MainForm を一時フォルダのDBで開き、ユーザーと同じ経路で操作するための土台
  public class Harness : IDisposable
  {
    public string Dir = Path.Combine(Path.GetTempPath(), "fc-" + Guid.NewGuid().ToString("N"));
    public MainForm MF;
    public List<string> Opened = new List<string>();
    private Queue<Action<Form>> Acts = new Queue<Action<Form>>();
    /// <summary>
    /// Forms already handled, so a form still visible on later ticks, such as one whose action
    /// opened a nested dialog, is not taken a second time.
    /// </summary>
    private HashSet<Form> Seen = new HashSet<Form>();
    private List<Timer> Timers = new List<Timer>();

    public Harness()
    {
      Directory.CreateDirectory(this.Dir);
      // The config is deleted before MainForm is built because a saved config wins over the path
      // Start sets, as SettingsAreKeptForTheNextStart shows, so a leftover file would point this
      // run at another database.
      File.Delete(ConfigFile);
      this.MF = this.Start(Path.Combine(this.Dir, "test.db"));
      this.Watch();
    }

    public static string ConfigFile
    {
      get { return Application.StartupPath + "\\Config.xml"; }
    }

    public MainForm Start( string dbPath )
    {
      MainForm mf = new MainForm();
      mf.QDAO.DBPath = dbPath;
      mf.Show();
      // Lets pending window messages run so the shown form has finished loading before the caller
      // reads it.
      Application.DoEvents();
      return mf;
    }

    public void Dispose()
    {
      this.Timers.ForEach(t => t.Dispose());
      // Copied with ToArray because disposing a form removes it from OpenForms while the loop
      // walks it.
      foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
      {
        f.Dispose();
      }
      File.Delete(ConfigFile);
      Directory.Delete(this.Dir, true);
    }

    // private なメンバーを読む・呼ぶ
    public static T Get<T>( object o, string name )
    {
      return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static object Call( object o, string name, params object[] args )
    {
      // Only non-public instance methods are searched, which fits the private event handlers this
      // is used for.
      return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    public void Click( string handler )
    {
      Call(this.MF, handler, this.MF, EventArgs.Empty);
    }

    // 開いたモーダルなフォーム(ダイアログやメッセージボックス)を、Next で積んだ順の操作で扱って閉じる
    // 操作が積まれていなければそのまま閉じる(メッセージボックスで止まらないように)
    private void Watch()
    {
      Timer timer = new Timer();
      this.Timers.Add(timer);
      timer.Interval = 50;
      timer.Tick += delegate
      {
        Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !(x is MainForm) && x.Visible && !this.Seen.Contains(x));
        if (f == null)
        {
          return;
        }
        timer.Stop();
        this.Seen.Add(f);
        this.Opened.Add(f.GetType().Name);
        // A fresh watcher is started before the action runs, so a dialog the action opens, like
        // the font dialog inside ConfigForm, is caught while the action is blocked on it.
        this.Watch();
        if (this.Acts.Count > 0)
        {
          this.Acts.Dequeue()(f);
        }
        // The form is left alone if the action closed it or set DialogResult, since either one
        // already ends its ShowDialog.
        if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None)
        {
          f.Close();
        }
      };
      timer.Start();
    }

    public void Next( Action<Form> act )
    {
      this.Acts.Enqueue(act);
    }

    public static T Control<T>( Form f, string name ) where T : Control
    {
      return (T)f.Controls.Find(name, true)[0];
    }

    public ListBox List( string name )
    {
      return Get<ListBox>(this.MF, name);
    }

    public string Status()
    {
      return Get<StatusStrip>(this.MF, "statusStrip").Items[0].Text;
    }

    public string Question()
    {
      return Get<TextBox>(this.MF, "textBoxQuestion").Text;
    }

    public string Answer()
    {
      return Get<TextBox>(this.MF, "textBoxAnswer").Text;
    }

    public void Key( Keys key )
    {
      Call(this.MF, "MainForm_KeyDown", this.MF, new KeyEventArgs(key));
    }

    // ファイルダイアログで選んだものとして FileOk を呼ぶ
    public void FileOk( string dialog, string path )
    {
      Get<FileDialog>(this.MF, dialog).FileName = path;
      Call(this.MF, dialog + "_FileOk", this.MF, new System.ComponentModel.CancelEventArgs());
    }

    // カテゴリ追加ダイアログで追加する
    public void AddCategory( string name )
    {
      // Queued before the click, because the click does not return until the timer has handled the
      // dialog.
      this.Next(f =>
      {
        Control<TextBox>(f, "textBoxName").Text = name;
        Control<Button>(f, "buttonAdd").PerformClick();
      });
      this.Click("menuAddCategory_Click");
    }

    // カテゴリを選び、問題追加ダイアログで問題と答えを順に追加する
    public void AddQuestions( string category, params string[] qa )
    {
      this.List("listBoxCategory").SelectedItem = category;
      this.Next(f =>
      {
        for (int i = 0; i < qa.Length; i += 2)
        {
          Control<TextBox>(f, "textBoxQuestion").Text = qa[i];
          Control<TextBox>(f, "textBoxAnswer").Text = qa[i + 1];
          Control<Button>(f, "buttonAdd").PerformClick();
        }
      });
      this.Click("menuAddQuestion_Click");
    }

    // 抽出条件と並び順を選んで読み込む
    public void Read( int select, int order )
    {
      this.List("listBoxSelect").SelectedIndex = select;
      Get<ComboBox>(this.MF, "comboBoxOrderList").SelectedIndex = order;
      this.Click("buttonRead_Click");
    }

    // DBに直接問い合わせる
    public string[][] Rows( string comm )
    {
      this.MF.QDAO.Open();
      string[][] r = this.MF.QDAO.ExecuteCommandReturn(comm);
      this.MF.QDAO.Close();
      return r;
    }

    public void Exec( string comm )
    {
      this.MF.QDAO.Open();
      this.MF.QDAO.ExecuteCommand(comm);
      this.MF.QDAO.Close();
    }
  }
}
