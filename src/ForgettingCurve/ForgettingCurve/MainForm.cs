/*
 * Main window of a review quiz: it keeps a question database file open through QDAO, lets the user
 * pick a category, a filter and a sort order, and then steps through the loaded question set one
 * question at a time. Settings and window bounds are read from Config.xml beside the executable on
 * load and written back on close. buttonRead_Click builds a SELECT into RT, fills the question
 * combo and hands off to menuThrew_Click. The correct, wrong, skip and undo actions all end in
 * menuThrew_Click, which records the outcome chosen by AnswerState for the shown question and then
 * fetches and displays the next one. getChangeWeakPoint turns the time since the last answer and
 * the past counts into the new weak-point score, and BackItem keeps one pre-answer snapshot so
 * that a single answer can be undone.
 */
namespace ForgettingCurve
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// The form's state is shared across handlers: RT and its Index act as the cursor into the
    /// question set, comboBoxSelectList mirrors that cursor, and AnswerState carries the pending
    /// outcome into the next menuThrew_Click call.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Holds the current database path. Most queries in this form are bracketed by Open and
        /// Close on it.
        /// </summary>
        public QuestionDAO QDAO = new QuestionDAO();
        /// <summary>
        /// Loaded by ConfigLoad before anything else runs and saved by ConfigDest on close. It
        /// carries the selected category, the filter and order indices, the font strings and the
        /// window geometry.
        /// </summary>
        public Config Cfg;
        /// <summary>
        /// Stays null until buttonRead_Click loads a set. Handlers that need a set check for null
        /// first.
        /// </summary>
        public ResultTable RT;
        /// <summary>
        /// Row of the selected category. RefreshFont reads its usebigfont column.
        /// </summary>
        public ResultTable RTC;

        /// <summary>
        /// Values used here: 0 is skip, 1 is not known, -1 is known and -2 is undo. menuThrew_Click
        /// resets it to 0 after every step, so an outcome applies to one question only.
        /// </summary>
        private int AnswerState = 0;
        /// <summary>
        /// Combo index of the last answered question. Undo puts the combo back there so that the
        /// question is fetched again.
        /// </summary>
        private int BackSelectedIndex = 0;
        /// <summary>
        /// True only while an undo is possible. menuBack_Click refuses when it is false, and the
        /// undo step sets it to false.
        /// </summary>
        private bool BackExist = false;
        /// <summary>
        /// Column values of the last answered row as they were before its UPDATE. Undo writes these
        /// values back.
        /// </summary>
        public Dictionary<string, string> BackItem = new Dictionary<string, string>();
        /// <summary>
        /// Minutes since the shown question's lastdate, or 0 if it has never been answered.
        /// getChangeWeakPoint treats 0 as a first answer.
        /// </summary>
        private double MinuteSpan;

        public MainForm()
        {
            this.InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Must run first, because Cfg and QDAO.DBPath are used by every step after it.
            ConfigLoad();

            string filename = Path.GetFileName(QDAO.DBPath);
            this.Text = "忘却曲線 - " + filename;

            labelCategoryInfo.Text = "カテゴリ情報";

            // RTC is still null here, so this call returns without changing the fonts.
            RefreshFont();

            // Creates the tables in the file if needed, before RefreshCategory queries the
            // category table.
            QDAO.CreateBaseTable();
            RefreshCategory();
            RefreshSelect();

            // Setting this fires comboBoxOrderList_SelectedIndexChanged, which writes the same
            // value back into Cfg.
            comboBoxOrderList.SelectedIndex = Cfg.OrderBySelectedIndex;
        }

        private void menuAddQuestion_Click(object sender, EventArgs e)
        {
            // SelectedCategoryID is -1 whenever listBoxCategory has no selection.
            if (Cfg.SelectedCategoryID == -1)
            {
                MessageBox.Show("選択されているカテゴリがありません");
                return;
            }

            AddQuestionForm AddQuestion = new AddQuestionForm(this);
            AddQuestion.ShowDialog();

            this.Focus();
        }

        private void menuAddCategory_Click(object sender, EventArgs e)
        {
            AddCategoryForm AddCategory = new AddCategoryForm(this);
            AddCategory.ShowDialog();
            RefreshCategory();
        }

        private void menuEditCategory_Click(object sender, EventArgs e)
        {
            if (Cfg.SelectedCategoryID == -1)
            {
                MessageBox.Show("選択されているカテゴリがありません");
                return;
            }

            CategoryConfigForm CategoryConfig = new CategoryConfigForm(this);
            CategoryConfig.ShowDialog();

            // Re-reads the category row after the dialog closes, so RefreshFont sees the
            // usebigfont value as it is stored now.
            QDAO.Open();
            string q = "SELECT * FROM `category` WHERE `id` = " + Cfg.SelectedCategoryID;
            RTC = QDAO.QueryReturn(q);
            RTC.Fetch();
            QDAO.Close();

            RefreshFont();
        }

        private void menuEditQuestion_Click(object sender, EventArgs e)
        {
            if (Cfg.SelectedCategoryID == -1)
            {
                MessageBox.Show("選択されているカテゴリがありません");
                return;
            }

            EditQuestionForm EditQuestion = new EditQuestionForm(this);
            EditQuestion.ShowDialog();
        }

        private void menuOption_Click(object sender, EventArgs e)
        {
            ConfigForm ConFig = new ConfigForm(this);
            ConFig.ShowDialog();
            RefreshFont();
        }

        private void menuVersion_Click(object sender, EventArgs e)
        {
            VersionForm Version = new VersionForm();
            Version.ShowDialog();
            RefreshFont();
        }

        private void menuReadMe_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("readme.txt");
            }
            catch (Win32Exception) //Monoは関連付けで開けないので xdg-open に渡す
            {
                System.Diagnostics.Process.Start("xdg-open", "readme.txt");
            }
        }

        /// <summary>
        /// Rebuilds the category list from the database. The row whose id equals
        /// Cfg.SelectedCategoryID at comparison time is selected; if none matched, the first row is
        /// selected. Each selection fires listBoxCategory_SelectedIndexChanged, which rewrites Cfg
        /// from the selected name.
        /// </summary>
        private void RefreshCategory()
        {
            listBoxCategory.Items.Clear();
            string q = "SELECT * FROM category";
            QDAO.Open();
            ResultTable RT = QDAO.QueryReturn(q);
            QDAO.Close();

            if (RT.Rows > 0)
            {
                while (RT.Fetch())
                {
                    listBoxCategory.Items.Add(RT.Item["name"]);
                    if (int.Parse(RT.Item["id"]) == Cfg.SelectedCategoryID)
                    {
                        listBoxCategory.SetSelected(listBoxCategory.Items.Count - 1, true);
                    }
                }

                if (listBoxCategory.Items.Count > 0 && listBoxCategory.SelectedIndex == -1)
                {
                    listBoxCategory.SetSelected(0, true);
                }
            }
        }

        /// <summary>
        /// Fills the filter list from Cfg.QueryName and restores the saved selection.
        /// </summary>
        private void RefreshSelect()
        {
            // Copied before the list is rebuilt, because selection changes write
            // Cfg.SelectBoxSelectedIndex through listBoxSelect_SelectedIndexChanged.
            int SelectBoxSelectedIndex = Cfg.SelectBoxSelectedIndex;

            listBoxSelect.Items.Clear();

            for (int i = 0; i < Cfg.QueryName.Length; i++)
            {
                listBoxSelect.Items.Add(Cfg.QueryName[i]);
            }

            try
            {
                // Throws if the saved index does not fit the list, for example index 5 with three
                // names. The exception is caught and only logged, leaving the list with no
                // selection.
                listBoxSelect.SetSelected(SelectBoxSelectedIndex, true);
            }
            catch (ArgumentOutOfRangeException)
            {
                Console.WriteLine("セレクトに失敗");
            }
        }

        /// <summary>
        /// Lists every question text of RT in the combo, followed by an end marker, so the item
        /// count is RT.Rows + 1. RT is reset afterwards so the first menuThrew_Click starts from
        /// row 0.
        /// </summary>
        private void RefreshSelectList()
        {
            comboBoxSelectList.Items.Clear();
            if (RT == null)
            {
                return;
            }
            RT.Index = 0;
            while (RT.Fetch())
            {
                comboBoxSelectList.Items.Add(RT.Item["question"]);
            }
            comboBoxSelectList.Items.Add("問題セットの終端です");
            RT.Reset();
            comboBoxSelectList.SelectedIndex = 0;
        }

        /// <summary>
        /// Restores Cfg, the window bounds and the database path when Config.xml exists in the
        /// startup folder. Otherwise Cfg keeps the defaults of a new Config.
        /// </summary>
        private void ConfigLoad()
        {
            if (File.Exists(Application.StartupPath + "\\Config.xml"))
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(Config));

                using (FileStream fs = new FileStream(Application.StartupPath + "\\Config.xml", FileMode.Open))
                {
                    Cfg = (Config)Serializer.Deserialize(fs);
                    Height = Cfg.Height;
                    Width = Cfg.Width;
                    Top = Cfg.Top;
                    Left = Cfg.Left;
                    QDAO.DBPath = Cfg.DBPath;
                }
            }
            else
            {
                Cfg = new Config();
            }
        }

        /// <summary>
        /// Copies the window bounds and database path into Cfg and overwrites Config.xml.
        /// FileMode.Create truncates any older file first.
        /// </summary>
        private void ConfigDest()
        {
            Cfg.Height = Height;
            Cfg.Width = Width;
            Cfg.Top = Top;
            Cfg.Left = Left;
            Cfg.DBPath = QDAO.DBPath;

            XmlSerializer Serializer = new XmlSerializer(typeof(Config));

            using (FileStream fs = new FileStream(Application.StartupPath + "\\Config.xml", FileMode.Create))
            {
                Serializer.Serialize(fs, Cfg);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the window before ConfigDest reads its bounds, so a maximized or minimized
            // window saves its normal size and position.
            if (WindowState != FormWindowState.Normal)
            {
                WindowState = FormWindowState.Normal;
            }

            ConfigDest();
            Dispose();

            Application.Exit();
        }

        /// <summary>
        /// The category id is looked up from the displayed name, so category names act as keys
        /// here. With no selection, -1 is stored and the guards in the menu handlers refuse to act.
        /// </summary>
        private void listBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxCategory.SelectedIndex < 0)
            {
                Cfg.SelectedCategoryID = -1;
                Cfg.SelectedCategoryName = "";
                toolStripStatusLabel1.Text = "カテゴリがありません";
                return;
            }
            Cfg.SelectedCategoryID = QDAO.getCategoryIdByName(listBoxCategory.Text);
            Cfg.SelectedCategoryName = listBoxCategory.Text;
            toolStripStatusLabel1.Text = listBoxCategory.Text + "(" + QDAO.GetRowCountByCategoryId(Cfg.SelectedCategoryID) + "問)";

        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            saveFileDialogNew.InitialDirectory = Application.StartupPath;
            saveFileDialogNew.ShowDialog(this);
        }

        /// <summary>
        /// Deletes any file already at the chosen path, so CreateBaseTable starts from an empty
        /// database rather than from old data.
        /// </summary>
        private void saveFileDialogNew_FileOk(object sender, CancelEventArgs e)
        {
            if (File.Exists(saveFileDialogNew.FileName))
            {
                File.Delete(saveFileDialogNew.FileName);
            }

            QDAO.DBPath = saveFileDialogNew.FileName;

            string filename = Path.GetFileName(QDAO.DBPath);
            this.Text = "忘却曲線 - " + filename;

            QDAO.CreateBaseTable();
            RefreshCategory();
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.ShowDialog(this);
        }

        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            QDAO.DBPath = openFileDialog.FileName;

            string filename = Path.GetFileName(QDAO.DBPath);
            this.Text = "忘却曲線 - " + filename;

            QDAO.CreateBaseTable();
            RefreshCategory();
        }

        private void menuSaveAdd_Click(object sender, EventArgs e)
        {
            saveFileDialogSaveAdd.InitialDirectory = Application.StartupPath;
            saveFileDialogSaveAdd.ShowDialog(this);
        }

        private void saveFileDialogSaveAdd_FileOk(object sender, CancelEventArgs e)
        {
            //今開いているファイル自身を選んだときは、消してからコピーするとデータが失われるので何もしない
            if (Path.GetFullPath(saveFileDialogSaveAdd.FileName) == Path.GetFullPath(QDAO.DBPath))
            {
                return;
            }
            if (File.Exists(saveFileDialogSaveAdd.FileName))
            {
                File.Delete(saveFileDialogSaveAdd.FileName);
            }

            // The current file is copied to the new path, and the form then switches to the copy.
            File.Copy(QDAO.DBPath, saveFileDialogSaveAdd.FileName, true);

            QDAO.DBPath = saveFileDialogSaveAdd.FileName;

            string filename = Path.GetFileName(QDAO.DBPath);
            this.Text = "忘却曲線 - " + filename;

            QDAO.CreateBaseTable();
            RefreshCategory();
        }

        

        /// <summary>
        /// Records the outcome for the shown question, then shows the next one. Both steps are
        /// driven by AnswerState and the combo selection.
        /// </summary>
        private void menuThrew_Click(object sender, EventArgs e)
        {
            this.comboBoxSelectList.Focus();
            //初回付近では問答が行われていないのでreturn
            if (RT == null)
            {
                MessageBox.Show("問題セットが読み込まれていません。左下のボタンで読み込んでください。");
                return;
            }


            // Index 0 means nothing has been fetched from this set yet, for example right after
            // buttonRead_Click, so there is no shown question to record.
            if (RT.Index != 0 && RT.Item.Count > 0)
            {
                string q = "";
                DateTime Now = DateTime.Now;
                if (AnswerState == 0) //普通の解答終了
                {
                    q = "UPDATE `question` SET `count` = `count` + 1 WHERE id = " + RT.Item["id"];
                }
                else if (AnswerState == 1) //不正解
                {
                    // Outcome 1 raises the weak point, bumps count and uncorrectcount, and stamps
                    // lastdate. getChangeWeakPoint still sees the old row values here, because the
                    // UPDATE has not run yet.
                    q = "UPDATE `question` SET `weakpoint` = " + getChangeWeakPoint(1) + ", `count` = `count` + 1, `uncorrectcount` = `uncorrectcount` + 1, `lastdate` = '" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "', `state` = '1' WHERE id = " + RT.Item["id"];
                    toolStripStatusLabel1.Text = "[↑] 苦手度が " + getChangeWeakPoint(1) + " ptに上昇しました";
                }
                else if (AnswerState == -1) //正解
                {
                    q = "UPDATE `question` SET `weakpoint` = " + getChangeWeakPoint(-1) + ", `count` = `count` + 1, `correctcount` = `correctcount` + 1, `lastdate` = '" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "', `state` = '-1' WHERE id = " + RT.Item["id"];
                    toolStripStatusLabel1.Text = "[↓] 苦手度が " + getChangeWeakPoint(-1) + " ptに改善されました";
                }

                // Undo rebuilds the row from BackItem, the snapshot taken before the last answer.
                // It restores question, weakpoint, both counts, lastdate and state, and takes one
                // off count.
                if (AnswerState == -2) //回答をまるごとUNDO
                {
                    BackExist = false;
                    // Moving the combo back makes the resync step below fetch the undone question
                    // again.
                    comboBoxSelectList.SelectedIndex = BackSelectedIndex;

                    //ファイル仕様上LASTDATEが存在しない場合のUNDO対策
                    DateTime LastDate = new DateTime(0);
                    if (BackItem["lastdate"] != "")
                    {
                        // The stored date is read in the reader's yyyy/M/d H:m:s form and written
                        // back as yyyy-MM-dd HH:mm:ss, the form used by the answer UPDATEs.
                        LastDate = DateTime.ParseExact(BackItem["lastdate"], "yyyy/M/d H:m:s", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
                    }

                    if (LastDate.Ticks != 0)
                    {
                        // Single quotes in the question text are doubled so the text stays one SQL
                        // literal. For example, it's becomes it''s.
                        q = "UPDATE `question` SET `question` = '" + BackItem["question"].Replace("'", "''") +
                        "', `weakpoint` = " + BackItem["weakpoint"] +
                        ", `count` = `count` - 1" +
                        ", `correctcount` = " + BackItem["correctcount"] +
                        ", `uncorrectcount` = " + BackItem["uncorrectcount"] +
                        ", `lastdate` = '" + LastDate.ToString("yyyy-MM-dd HH:mm:ss") +
                        "', `state` = " + BackItem["state"] +
                        " WHERE id = " + BackItem["id"];
                    }
                    else
                    {
                        q = "UPDATE `question` SET `question` = '" + BackItem["question"].Replace("'", "''") +
                        "', `weakpoint` = " + BackItem["weakpoint"] +
                        ", `count` = `count` - 1" +
                        ", `correctcount` = " + BackItem["correctcount"] +
                        ", `uncorrectcount` = " + BackItem["uncorrectcount"] +
                        ", `lastdate` = null" +
                        ", `state` = " + BackItem["state"] +
                        " WHERE id = " + BackItem["id"];
                    }

                    toolStripStatusLabel1.Text = "[←] 回答内容を元に戻しました";
                }
                else
                {
                    // A snapshot is taken for every non-undo step, including a skip. The combo
                    // already sits one past the shown question, so subtracting 1 points back at
                    // the question just answered. For example, after combo index 2 is shown, the
                    // combo sits at 3 and BackSelectedIndex becomes 2.
                    BackExist = true;
                    BackSelectedIndex = comboBoxSelectList.SelectedIndex - 1;

                    BackItem.Clear();
                    foreach (var item in RT.Item)
                    {
                        BackItem.Add(item.Key, item.Value);
                    }
                }


                if (q.Length != 0)
                {
                    // Before the UPDATE, the row is checked for existence by id, because the row
                    // may have been deleted through the edit forms while the set was being
                    // answered.
                    if (BackItem.Count > 0)
                    {
                        QDAO.Open();
                        //UPDATEする前に本当に存在するかチェック(回答途中に問題編集等で問題が削除などされる)
                        string q1 = "SELECT * FROM `question` WHERE `id` = " + BackItem["id"];
                        ResultTable RT1 = QDAO.QueryReturn(q1);
                        if (RT1.Rows > 0)
                        {
                            QDAO.ExecuteCommand(q);
                        }
                        else
                        {
                            toolStripStatusLabel1.Text = "問題が見つかりません";
                        }
                        QDAO.Close();
                    }
                    // After an undo, BackExist is false, so the snapshot is cleared and the same
                    // answer cannot be undone twice.
                    if (!BackExist) //UNDOした後は取り消した回答を残さない(二度は戻さない)
                    {
                        BackItem.Clear();
                    }
                }



            }

            // Unless the combo is on the end marker, the cursor follows the combo. This lets the
            // user pick any question in the combo as the next one.
            if (comboBoxSelectList.SelectedIndex + 1 < comboBoxSelectList.Items.Count)
            {
                RT.Index = comboBoxSelectList.SelectedIndex;
            }


            // On success, RT.Item holds the row to show. The RT.Index that results is written back
            // to the combo below, which keeps the combo one ahead of the shown question.
            if (RT.Fetch())
            {
                DateTime Now = DateTime.Now;
                DateTime AddDate = new DateTime(0);
                DateTime LastDate = new DateTime(0);

                if (RT.Item["adddate"] != "")
                {
                    AddDate = DateTime.ParseExact(RT.Item["adddate"], "yyyy/M/d H:m:s", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
                }
                if (RT.Item["lastdate"] != "")
                {
                    LastDate = DateTime.ParseExact(RT.Item["lastdate"], "yyyy/M/d H:m:s", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
                }

                labelAddDate.Text = "-";
                labelLastDate.Text = "-";

                // Remaining count is Rows minus Index. For example, with 5 rows the first question
                // shows 4 remaining.
                labelRemainder.Text = (RT.Rows - RT.Index) + "問";

                textBoxQuestion.Text = RT.Item["question"];
                // The answer box shows the answer of the question answered just before, taken from
                // the snapshot.
                if (BackItem.Count > 1)
                {
                    textBoxAnswer.Text = BackItem["answer"];
                }
                labelWeakPoint.Text = RT.Item["weakpoint"];


                        
                if (AddDate.Ticks != 0)
                {
                    labelAddDate.Text = AddDate.ToString("yyyy/MM/dd");
                }

                if (LastDate.Ticks != 0)
                {
                    labelLastDate.Text = LastDate.ToString("yyyy/MM/dd");
                }

                if (LastDate.Ticks != 0)
                {
                    TimeSpan SpanLastTime = Now - LastDate;
                    MinuteSpan = SpanLastTime.TotalMinutes;

                    // Shows the largest unit with a nonzero whole count. For example, 90 minutes
                    // gives TotalDays 0.06, which truncates to 0, and TotalHours 1.5, which gives
                    // 1 hour.
                    if ((int)SpanLastTime.TotalDays > 0)
                    {
                        labelRefElapsedDate.Text = "前回の回答は" + (int)SpanLastTime.TotalDays + "日前です";
                    }
                    else if ((int)SpanLastTime.TotalHours > 0)
                    {
                        labelRefElapsedDate.Text = "前回の回答は" + (int)SpanLastTime.TotalHours + "時間前です";
                    }
                    else if ((int)SpanLastTime.TotalMinutes > 0)
                    {
                        labelRefElapsedDate.Text = "前回の回答は" + (int)SpanLastTime.TotalMinutes + "分前です";
                    }
                    else
                    {
                        labelRefElapsedDate.Text = "前回の回答は" + (int)SpanLastTime.TotalSeconds + "秒前です";
                    }
                }
                else
                {
                    MinuteSpan = 0;
                    labelRefElapsedDate.Text = "初めて回答する問題です";
                }

                // Previews both outcomes as differences from the current weak point. DiffCorrect
                // carries its own minus sign, so the text adds none.
                int DiffCorrect = getChangeWeakPoint(-1) - int.Parse(RT.Item["weakpoint"]);
                int DiffUnCorrect = getChangeWeakPoint(1) - int.Parse(RT.Item["weakpoint"]);
                labelWeak.Text = "分かった場合苦手度は " + DiffCorrect + " され、分からなかった場合は +" + DiffUnCorrect + " されます";
                if (int.Parse(RT.Item["count"]) != 0)
                {
                    labelCount.Text = "以前" + RT.Item["correctcount"] + "回分かった、" + RT.Item["uncorrectcount"] + "回分からなかったと回答しています";
                }
                else
                {
                    labelCount.Text = "";
                }
                comboBoxSelectList.SelectedIndex = RT.Index;
            }
            else
            {
                // Past the last row: the last answer is shown once, a closing message replaces the
                // question, and Index is set to -1.
                SystemSounds.Beep.Play();
                if (textBoxQuestion.Text != "終わりです。お疲れ様でした")
                {
                    TextClear();
                    textBoxAnswer.Text = RT.Item["answer"];
                    textBoxQuestion.Text = "終わりです。お疲れ様でした";
                }
                RT.Index = -1;

                toolStripStatusLabel1.Text = "問題セットの終端に達しました";
            }

            AnswerState = 0;
        }

        
        /// <summary>
        /// Loads a fresh question set for the selected category, filter and order. It clears the
        /// undo snapshot first, so answers from an earlier set cannot be undone.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            BackSelectedIndex = -2;
            BackItem.Clear();
            BackExist = false;

            RT = null;
            TextClear();

            labelCategoryInfo.Text = Cfg.SelectedCategoryName + "（全" + QDAO.GetRowCountByCategoryId(Cfg.SelectedCategoryID) + "問）";

            QDAO.Open();

            string q = "SELECT * FROM `question` WHERE `categoryid` = " + Cfg.SelectedCategoryID;
            // Index 0 of the filter list adds no condition. Any other index appends its Cfg.Query
            // text as an extra AND clause.
            if (listBoxSelect.SelectedIndex > 0)
            {
                q = q + " AND " + Cfg.Query[listBoxSelect.SelectedIndex];
            }
            // The indices follow the item order of comboBoxOrderList. An index outside 0 to 12
            // adds no ORDER BY.
            if (Cfg.OrderBySelectedIndex == 0) //ランダム
            {
                q = q + " ORDER BY RANDOM()";
            }
            else if (Cfg.OrderBySelectedIndex == 1) //苦手度 (高い順)
            {
                q = q + " ORDER BY `weakpoint` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 2) //苦手度 (低い順)
            {
                q = q + " ORDER BY `weakpoint`";
            }
            else if (Cfg.OrderBySelectedIndex == 3) //追加日 (新しい順)
            {
                q = q + " ORDER BY `adddate` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 4) //追加日 (古い順)
            {
                q = q + " ORDER BY `adddate`";
            }
            else if (Cfg.OrderBySelectedIndex == 5) //最後の回答 (新しい順)
            {
                q = q + " ORDER BY `lastdate` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 6) //最後の回答 (古い順)
            {
                q = q + " ORDER BY `lastdate`";
            }
            else if (Cfg.OrderBySelectedIndex == 7) //回答回数 (多い順)
            {
                q = q + " ORDER BY `count` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 8) //回答回数 (少ない順)
            {
                q = q + " ORDER BY `count`";
            }
            else if (Cfg.OrderBySelectedIndex == 9) //分かった回数 (多い順)
            {
                q = q + " ORDER BY `correctcount` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 10) //分かった回数 (少ない順)
            {
                q = q + " ORDER BY `correctcount`";
            }
            else if (Cfg.OrderBySelectedIndex == 11) //分からなかった回数 (多い順)
            {
                q = q + " ORDER BY `uncorrectcount` DESC";
            }
            else if (Cfg.OrderBySelectedIndex == 12) //分からなかった回数 (少ない順)
            {
                q = q + " ORDER BY `uncorrectcount`";
            }
            
            RT = QDAO.QueryReturn(q);

            q = "SELECT * FROM `category` WHERE `id` = " + Cfg.SelectedCategoryID;
            // Also loads the category row, so RefreshFont can pick the answer font for this
            // category.
            RTC = QDAO.QueryReturn(q);
            RTC.Fetch();

            QDAO.Close();


            RefreshFont();
            // Must run before menuThrew_Click, which reads the combo selection to position the
            // cursor.
            RefreshSelectList();

            labelReadInfo.Text = listBoxSelect.Text + "(" + RT.Rows + "問を抽出中)";

            // With no rows, RT stays non-null but empty, and the other handlers find nothing to
            // fetch.
            if (RT.Rows < 1)
            {
                MessageBox.Show("問題が一問も抽出されませんでした。抽出条件やカテゴリを見直してみてください。\nカテゴリに問題を追加していない場合は問題を追加してください。", "問題抽出に失敗");
                return;
            }

            // AnswerState is 0 and the cursor is at 0 here, so this call records nothing and shows
            // the first question.
            menuThrew_Click(sender, e);

            toolStripStatusLabel1.Text = listBoxCategory.Text + " カテゴリを " + listBoxSelect.Text + " の条件で読み込みました";
        }

        private void menuViewAnswer_Click(object sender, EventArgs e)
        {
            if (RT == null || RT.Item.Count < 1)
            {
                return;
            }

            textBoxAnswer.Text = RT.Item["answer"];
        }

        private void contextConfig_Click(object sender, EventArgs e)
        {
            menuEditCategory_Click(sender, e);
        }

        /// <summary>
        /// A right click selects the item under the pointer, so the context menu acts on that
        /// category. A click on empty space leaves the selection unchanged.
        /// </summary>
        private void listBoxCategory_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = Cursor.Position;
                point = listBoxCategory.PointToClient(point);
                int index = listBoxCategory.IndexFromPoint(point);
                if (index != -1)
                {
                    listBoxCategory.SelectedIndex = index;
                }
            }
        }

        private void listBoxSelect_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = Cursor.Position;
                point = listBoxSelect.PointToClient(point);
                int index = listBoxSelect.IndexFromPoint(point);
                if (index != -1)
                {
                    listBoxSelect.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Deletes the selected category and all of its questions, then moves the selection to a
        /// neighbouring item.
        /// </summary>
        private void contextDelete_Click(object sender, EventArgs e)
        {
            if (listBoxCategory.Items.Count == 0)
            {
                return;
            }

            DialogResult confirm = MessageBox.Show("本当にこのカテゴリを削除しますか？", "削除確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (confirm == DialogResult.Cancel)
            {
                return;
            }

            int index = listBoxCategory.SelectedIndex;
            int count = listBoxCategory.Items.Count;
            String text = listBoxCategory.Text;

            int CategoryID = QDAO.getCategoryIdByName(text);

            QDAO.Open();
            string q = "DELETE FROM `question` WHERE `categoryid` = " + CategoryID;
            QDAO.ExecuteCommand(q);
            q = "DELETE FROM `category` WHERE `id` = " + CategoryID;
            QDAO.ExecuteCommand(q);
            QDAO.Close();

            // The handler is detached during RemoveAt, so removing the item does not run a
            // category lookup for an intermediate selection.
            listBoxCategory.SelectedIndexChanged -= new EventHandler(this.listBoxCategory_SelectedIndexChanged);  //イベントを一時的に抜けることでちらつきを抑制
            listBoxCategory.Items.RemoveAt(listBoxCategory.SelectedIndex);
            listBoxCategory.SelectedIndexChanged += new EventHandler(this.listBoxCategory_SelectedIndexChanged);     //イベント再開


            // If the deleted item was the only one, the handler is called directly and stores the
            // no-category state. Otherwise the same index, now the next item, is selected, or the
            // one before it if the last item was deleted. For example, with 4 items, deleting
            // index 3 selects 2.
            if (count == 1)
            {
                listBoxCategory_SelectedIndexChanged(sender, e);
            }
            else
            {
                if (index != count - 1)
                {
                    listBoxCategory.SelectedIndex = index;     //イベント再開済みなので再度SelectedIndexChanged呼び出し
                }
                else
                {
                    listBoxCategory.SelectedIndex = index - 1;     //イベント再開済みなので再度SelectedIndexChanged呼び出し
                }
            }
        }


        /// <summary>
        /// Applies the font strings from Cfg. It returns without changing anything when no category
        /// row is loaded.
        /// </summary>
        private void RefreshFont()
        {
            if (RTC == null)
            {
                return;
            }
            if (RTC.Item.Count == 0)
            {
                return;
            }

            FontConverter FontHelper = new FontConverter();

            textBoxQuestion.Font = (Font)FontHelper.ConvertFromString(Cfg.QuestionFont);

            if (RTC == null)
            {
                return;
            }
            // A usebigfont value of 0 selects AnswerFont for the answer box, and any other value
            // selects AnswerBigFont.
            if (int.Parse(RTC.Item["usebigfont"]) == 0)
            {
                textBoxAnswer.Font = ((Font)FontHelper.ConvertFromString(Cfg.AnswerFont));
              
            }
            else
            {
                
                textBoxAnswer.Font = (Font)FontHelper.ConvertFromString(Cfg.AnswerBigFont);
            }

        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// SuppressKeyPress stops the control from also handling the key, for example Space typing
        /// into a box.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.Focus();
                menuThrew_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Add)
            {
                e.SuppressKeyPress = true;
                this.Focus();
                menuUncorrect_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Subtract)
            {
                e.SuppressKeyPress = true;
                this.Focus();
                menuCorrect_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Decimal)
            {
                e.SuppressKeyPress = true;
                this.Focus();
                menuViewAnswer_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Plays minus.wav from the working directory if the file is present, then records the
        /// answer as known.
        /// </summary>
        private void menuCorrect_Click(object sender, EventArgs e)
        {
            if (File.Exists("minus.wav"))
            {
                using (SoundPlayer p = new SoundPlayer("minus.wav"))
                {
                    p.Play();
                }
            }

            AnswerState = -1;
            menuThrew_Click(sender, e);
        }

        private void menuUncorrect_Click(object sender, EventArgs e)
        {
            if (File.Exists("plus.wav"))
            {
                using (SoundPlayer p = new SoundPlayer("plus.wav"))
                {
                    p.Play();
                }
            }

            AnswerState = 1;
            menuThrew_Click(sender, e);
        }

        private void menuBack_Click(object sender, EventArgs e)
        {
            if (BackExist != true)
            {
                MessageBox.Show("回答した履歴がないため戻せません。（問題セットを読み込んだ時に履歴は消去されます）");
                return;
            }

            AnswerState = -2;
            menuThrew_Click(sender, e);

        }

        /// <summary>
        /// Mode -1 (known) scales the weak point down by a factor tied to the time since the last
        /// answer, subtracts 3.5 per past correct answer and keeps the result at least 1 below the
        /// old score. Mode 1 (not known) adds 20, takes off a bonus for a longer gap and 1 per
        /// correct answer, adds 2 per wrong answer and keeps the result at least 1 above the old
        /// score. Both modes are then clamped to 0 to 100.
        /// </summary>
        private int getChangeWeakPoint(int mode)
        {
            int SrcWeakPoint = int.Parse(RT.Item["weakpoint"]);

            if (mode == -1)    //YES(0ではない。改善されること)
            {
                if (MinuteSpan == 0)            //1回目回答 (MinuteSpan = 0)
                {
                    // A first answer, where MinuteSpan is 0, gets the same 0.6 factor as a gap of
                    // one to three days.
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.6); //  99 * 0.60 = 59
                }
                else if (MinuteSpan < 3)        //3分以内
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.9);
                }
                else if (MinuteSpan < 5)        //5分以内
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.85);
                }
                else if (MinuteSpan < 15)        //15分以内
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.8);
                }
                else if (MinuteSpan < 60)       //60分-15
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.75);
                }
                else if (MinuteSpan < 720)      //12時間-60分
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.7);
                }
                else if (MinuteSpan < 1440)     //1日-12時間
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.65);
                }
                else if (MinuteSpan < 4320)     //3日-1日
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.6); // 99 * 0.60 = 59
                }
                else if (MinuteSpan < 10080)     //1週間-3日
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.55);
                }
                else if (MinuteSpan < 21600)        //15日-1週間
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.5);
                }
                else
                {
                    SrcWeakPoint = (int)(SrcWeakPoint * 0.27);
                }

                int PracticeCount = int.Parse(RT.Item["correctcount"]);
                // Worked example: weak point 50 and a gap of 30 minutes give 50 * 0.75 = 37. Two
                // correct answers give (int)(6 + 1.0) = 7 to subtract, so the result is 30.
                // Min(49, 30) keeps 30.
                SrcWeakPoint = SrcWeakPoint - (int)(PracticeCount * 3 + PracticeCount * 0.5);
                SrcWeakPoint = Math.Min(int.Parse(RT.Item["weakpoint"]) - 1, SrcWeakPoint);

            }
            else if (mode == 1) //NO (0ではない。悪化すること)
            {
                // Worked example: weak point 50 and a gap of 2000 minutes give 70 - 5 = 65. Two
                // correct answers bring it to 63, and one wrong answer adds 2 for 65. Max(51, 65)
                // keeps 65.
                SrcWeakPoint = SrcWeakPoint + 20;
                if (MinuteSpan > 4320)
                {
                    SrcWeakPoint = SrcWeakPoint - 10;
                }
                else if (MinuteSpan > 1440)
                {
                    SrcWeakPoint = SrcWeakPoint - 5;
                }
                else if (MinuteSpan > 8)
                {
                    SrcWeakPoint = SrcWeakPoint - 3;
                }
                SrcWeakPoint = SrcWeakPoint - int.Parse(RT.Item["correctcount"]);
                SrcWeakPoint = SrcWeakPoint + (int.Parse(RT.Item["uncorrectcount"]) * 2);
                SrcWeakPoint = Math.Max(int.Parse(RT.Item["weakpoint"]) + 1, SrcWeakPoint);

            }			

            // Clamping also applies to any other mode, which otherwise returns the stored weak
            // point unchanged.
            SrcWeakPoint = Math.Min(SrcWeakPoint, 100);
            SrcWeakPoint = Math.Max(SrcWeakPoint, 0);

            return SrcWeakPoint;
        }

        /// <summary>
        /// Resets the question, answer and detail labels to their empty state.
        /// </summary>
        private void TextClear()
        {
            textBoxAnswer.Text = "";
            textBoxQuestion.Text = "";
            labelWeakPoint.Text = "-";
            labelRemainder.Text = "-";
            labelAddDate.Text = "-";
            labelLastDate.Text = "-";
            labelRefElapsedDate.Text = "";
            labelCount.Text = "";
            labelWeak.Text = "";
        }

        /// <summary>
        /// Stored only in Cfg; the new order takes effect at the next buttonRead_Click.
        /// </summary>
        private void comboBoxOrderList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cfg.OrderBySelectedIndex = comboBoxOrderList.SelectedIndex;
        }

        /// <summary>
        /// Runs the same filter query as buttonRead_Click, without ORDER BY, just to report how
        /// many questions match. It also remembers the filter index for the next start.
        /// </summary>
        private void listBoxSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            QDAO.Open();

            string q = "SELECT * FROM `question` WHERE `categoryid` = " + Cfg.SelectedCategoryID;
            if (listBoxSelect.SelectedIndex > 0)
            {
                q = q + " AND " + Cfg.Query[listBoxSelect.SelectedIndex];
            }
    
            ResultTable RT = QDAO.QueryReturn(q);

            QDAO.Close();

            toolStripStatusLabel1.Text = listBoxSelect.Text + " の条件では " + RT.Rows + " 問抽出可能です";
            Cfg.SelectBoxSelectedIndex = listBoxSelect.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Double-clicking either list runs
        /// buttonRead_Click, and KeyPreview routes keys to MainForm_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new MenuStrip();
            this.menuFile = new ToolStripMenuItem();
            this.menuNew = new ToolStripMenuItem();
            this.menuOpen = new ToolStripMenuItem();
            this.menuSave = new ToolStripMenuItem();
            this.menuSaveAdd = new ToolStripMenuItem();
            this.menuEdit = new ToolStripMenuItem();
            this.menuAddCategory = new ToolStripMenuItem();
            this.menuEditCategory = new ToolStripMenuItem();
            this.menuAddQuestion = new ToolStripMenuItem();
            this.menuEditQuestion = new ToolStripMenuItem();
            this.問題QToolStripMenuItem = new ToolStripMenuItem();
            this.menuThrew = new ToolStripMenuItem();
            this.menuViewAnswer = new ToolStripMenuItem();
            this.menuCorrect = new ToolStripMenuItem();
            this.menuUncorrect = new ToolStripMenuItem();
            this.menuBack = new ToolStripMenuItem();
            this.menuTool = new ToolStripMenuItem();
            this.menuOption = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuReadMe = new ToolStripMenuItem();
            this.menuVersion = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.splitContainerOuter = new SplitContainer();
            this.tableLayoutPanelLeftOuter = new TableLayoutPanel();
            this.splitContainerLeftInner = new SplitContainer();
            this.label1 = new Label();
            this.listBoxCategory = new ListBox();
            this.contextMenuStripCategory = new ContextMenuStrip(this.components);
            this.contextAddQuestion = new ToolStripMenuItem();
            this.contextAdd = new ToolStripMenuItem();
            this.contextConfig = new ToolStripMenuItem();
            this.contextDelete = new ToolStripMenuItem();
            this.listBoxSelect = new ListBox();
            this.label2 = new Label();
            this.buttonRead = new Button();
            this.comboBoxOrderList = new ComboBox();
            this.buttonViewAnswer = new Button();
            this.buttonCorrect = new Button();
            this.buttonUncorrect = new Button();
            this.buttonThrew = new Button();
            this.label10 = new Label();
            this.groupBox2 = new GroupBox();
            this.labelWeak = new Label();
            this.labelCount = new Label();
            this.labelRefElapsedDate = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.textBoxAnswer = new TextBox();
            this.comboBoxSelectList = new ComboBox();
            this.textBoxQuestion = new TextBox();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label9 = new Label();
            this.labelAddDate = new Label();
            this.label7 = new Label();
            this.labelWeakPoint = new Label();
            this.labelRemainder = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.labelLastDate = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelCategoryInfo = new Label();
            this.labelReadInfo = new Label();
            this.buttonAddQuestion = new Button();
            this.button1 = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialogNew = new SaveFileDialog();
            this.saveFileDialogSaveAdd = new SaveFileDialog();
            this.toolTipThrew = new ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.splitContainerOuter.Panel1.SuspendLayout();
            this.splitContainerOuter.Panel2.SuspendLayout();
            this.splitContainerOuter.SuspendLayout();
            this.tableLayoutPanelLeftOuter.SuspendLayout();
            this.splitContainerLeftInner.Panel1.SuspendLayout();
            this.splitContainerLeftInner.Panel2.SuspendLayout();
            this.splitContainerLeftInner.SuspendLayout();
            this.contextMenuStripCategory.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.menuFile,
                this.menuEdit,
                this.問題QToolStripMenuItem,
                this.menuTool,
                this.menuHelp});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(649, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuNew,
                this.menuOpen,
                this.menuSave,
                this.menuSaveAdd});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new Size(69, 20);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuNew
            // 
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = Keys.Control | Keys.N;
            this.menuNew.Size = new Size(192, 22);
            this.menuNew.Text = "新規作成(&N)";
            this.menuNew.Click += new EventHandler(this.menuNew_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = Keys.Control | Keys.O;
            this.menuOpen.Size = new Size(192, 22);
            this.menuOpen.Text = "開く(&O)...";
            this.menuOpen.Click += new EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = Keys.Control | Keys.S;
            this.menuSave.Size = new Size(192, 22);
            this.menuSave.Text = "上書き保存(&S)";
            // 
            // menuSaveAdd
            // 
            this.menuSaveAdd.Name = "menuSaveAdd";
            this.menuSaveAdd.Size = new Size(192, 22);
            this.menuSaveAdd.Text = "名前を付けて保存(&A)...";
            this.menuSaveAdd.Click += new EventHandler(this.menuSaveAdd_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuAddCategory,
                this.menuEditCategory,
                this.menuAddQuestion,
                this.menuEditQuestion});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new Size(60, 20);
            this.menuEdit.Text = "編集(&E)";
            // 
            // menuAddCategory
            // 
            this.menuAddCategory.Name = "menuAddCategory";
            this.menuAddCategory.Size = new Size(182, 22);
            this.menuAddCategory.Text = "カテゴリ追加(&C)";
            this.menuAddCategory.Click += new EventHandler(this.menuAddCategory_Click);
            // 
            // menuEditCategory
            // 
            this.menuEditCategory.Name = "menuEditCategory";
            this.menuEditCategory.Size = new Size(182, 22);
            this.menuEditCategory.Text = "カテゴリ設定(&S)";
            this.menuEditCategory.Click += new EventHandler(this.menuEditCategory_Click);
            // 
            // menuAddQuestion
            // 
            this.menuAddQuestion.Name = "menuAddQuestion";
            this.menuAddQuestion.ShortcutKeys = Keys.Control | Keys.D;
            this.menuAddQuestion.Size = new Size(182, 22);
            this.menuAddQuestion.Text = "問題追加(&Q)";
            this.menuAddQuestion.Click += new EventHandler(this.menuAddQuestion_Click);
            // 
            // menuEditQuestion
            // 
            this.menuEditQuestion.Name = "menuEditQuestion";
            this.menuEditQuestion.ShortcutKeys = Keys.Control | Keys.E;
            this.menuEditQuestion.Size = new Size(182, 22);
            this.menuEditQuestion.Text = "問題編集(&E)";
            this.menuEditQuestion.Click += new EventHandler(this.menuEditQuestion_Click);
            // 
            // 問題QToolStripMenuItem
            // 
            this.問題QToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuThrew,
                this.menuViewAnswer,
                this.menuCorrect,
                this.menuUncorrect,
                this.menuBack});
            this.問題QToolStripMenuItem.Name = "問題QToolStripMenuItem";
            this.問題QToolStripMenuItem.Size = new Size(62, 20);
            this.問題QToolStripMenuItem.Text = "問題(Q)";
            // 
            // menuThrew
            // 
            this.menuThrew.Name = "menuThrew";
            this.menuThrew.ShortcutKeys = Keys.F1;
            this.menuThrew.Size = new Size(240, 22);
            this.menuThrew.Text = "この問題をスルー(&N)";
            this.menuThrew.Click += new EventHandler(this.menuThrew_Click);
            // 
            // menuViewAnswer
            // 
            this.menuViewAnswer.Name = "menuViewAnswer";
            this.menuViewAnswer.ShortcutKeys = Keys.F2;
            this.menuViewAnswer.Size = new Size(240, 22);
            this.menuViewAnswer.Text = "答えを表示(&V)";
            this.menuViewAnswer.Click += new EventHandler(this.menuViewAnswer_Click);
            // 
            // menuCorrect
            // 
            this.menuCorrect.Name = "menuCorrect";
            this.menuCorrect.ShortcutKeys = Keys.F3;
            this.menuCorrect.Size = new Size(240, 22);
            this.menuCorrect.Text = "答えが分かった(&C)";
            this.menuCorrect.Click += new EventHandler(this.menuCorrect_Click);
            // 
            // menuUncorrect
            // 
            this.menuUncorrect.Name = "menuUncorrect";
            this.menuUncorrect.ShortcutKeys = Keys.F4;
            this.menuUncorrect.Size = new Size(240, 22);
            this.menuUncorrect.Text = "答えが分からなかった(&U)";
            this.menuUncorrect.Click += new EventHandler(this.menuUncorrect_Click);
            // 
            // menuBack
            // 
            this.menuBack.Name = "menuBack";
            this.menuBack.ShortcutKeys = Keys.Alt | Keys.Left;
            this.menuBack.Size = new Size(240, 22);
            this.menuBack.Text = "今の回答を取り消す(&B)";
            this.menuBack.Click += new EventHandler(this.menuBack_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuOption});
            this.menuTool.Name = "menuTool";
            this.menuTool.Size = new Size(66, 20);
            this.menuTool.Text = "ツール(&T)";
            // 
            // menuOption
            // 
            this.menuOption.Name = "menuOption";
            this.menuOption.Size = new Size(136, 22);
            this.menuOption.Text = "オプション(&O)";
            this.menuOption.Click += new EventHandler(this.menuOption_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuReadMe,
                this.menuVersion});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new Size(66, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuReadMe
            // 
            this.menuReadMe.Name = "menuReadMe";
            this.menuReadMe.Size = new Size(177, 22);
            this.menuReadMe.Text = "使い方の流れなど(&R)";
            this.menuReadMe.Click += new EventHandler(this.menuReadMe_Click);
            // 
            // menuVersion
            // 
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new Size(177, 22);
            this.menuVersion.Text = "バージョン情報(&A)";
            this.menuVersion.Click += new EventHandler(this.menuVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabel1});
            this.statusStrip.Location = new Point(0, 465);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(649, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(0, 17);
            // 
            // splitContainerOuter
            // 
            this.splitContainerOuter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerOuter.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainerOuter.Location = new Point(0, 27);
            this.splitContainerOuter.Name = "splitContainerOuter";
            this.splitContainerOuter.Panel1.Controls.Add(this.tableLayoutPanelLeftOuter);
            this.splitContainerOuter.Panel2.Controls.Add(this.buttonViewAnswer);
            this.splitContainerOuter.Panel2.Controls.Add(this.buttonCorrect);
            this.splitContainerOuter.Panel2.Controls.Add(this.buttonUncorrect);
            this.splitContainerOuter.Panel2.Controls.Add(this.buttonThrew);
            this.splitContainerOuter.Panel2.Controls.Add(this.label10);
            this.splitContainerOuter.Panel2.Controls.Add(this.groupBox2);
            this.splitContainerOuter.Panel2.Controls.Add(this.label6);
            this.splitContainerOuter.Panel2.Controls.Add(this.label4);
            this.splitContainerOuter.Panel2.Controls.Add(this.textBoxAnswer);
            this.splitContainerOuter.Panel2.Controls.Add(this.comboBoxSelectList);
            this.splitContainerOuter.Panel2.Controls.Add(this.textBoxQuestion);
            this.splitContainerOuter.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerOuter.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerOuter.Size = new Size(649, 435);
            this.splitContainerOuter.SplitterDistance = 160;
            this.splitContainerOuter.TabIndex = 1;
            // 
            // tableLayoutPanelLeftOuter
            // 
            this.tableLayoutPanelLeftOuter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelLeftOuter.ColumnCount = 1;
            this.tableLayoutPanelLeftOuter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelLeftOuter.Controls.Add(this.splitContainerLeftInner, 0, 0);
            this.tableLayoutPanelLeftOuter.Controls.Add(this.buttonRead, 0, 2);
            this.tableLayoutPanelLeftOuter.Controls.Add(this.comboBoxOrderList, 0, 1);
            this.tableLayoutPanelLeftOuter.Location = new Point(3, -1);
            this.tableLayoutPanelLeftOuter.Name = "tableLayoutPanelLeftOuter";
            this.tableLayoutPanelLeftOuter.RowCount = 3;
            this.tableLayoutPanelLeftOuter.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelLeftOuter.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelLeftOuter.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanelLeftOuter.Size = new Size(150, 429);
            this.tableLayoutPanelLeftOuter.TabIndex = 0;
            // 
            // splitContainerLeftInner
            // 
            this.splitContainerLeftInner.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerLeftInner.Location = new Point(3, 3);
            this.splitContainerLeftInner.Name = "splitContainerLeftInner";
            this.splitContainerLeftInner.Orientation = Orientation.Horizontal;
            this.splitContainerLeftInner.Panel1.Controls.Add(this.label1);
            this.splitContainerLeftInner.Panel1.Controls.Add(this.listBoxCategory);
            this.splitContainerLeftInner.Panel2.Controls.Add(this.listBoxSelect);
            this.splitContainerLeftInner.Panel2.Controls.Add(this.label2);
            this.splitContainerLeftInner.Size = new Size(144, 372);
            this.splitContainerLeftInner.SplitterDistance = 182;
            this.splitContainerLeftInner.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "カテゴリ";
            // 
            // listBoxCategory
            // 
            this.listBoxCategory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxCategory.ContextMenuStrip = this.contextMenuStripCategory;
            this.listBoxCategory.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBoxCategory.FormattingEnabled = true;
            this.listBoxCategory.Location = new Point(0, 22);
            this.listBoxCategory.Margin = new Padding(3, 3, 1, 3);
            this.listBoxCategory.Name = "listBoxCategory";
            this.listBoxCategory.Size = new Size(146, 147);
            this.listBoxCategory.TabIndex = 0;
            this.listBoxCategory.SelectedIndexChanged += new EventHandler(this.listBoxCategory_SelectedIndexChanged);
            this.listBoxCategory.DoubleClick += new EventHandler(this.buttonRead_Click);
            this.listBoxCategory.MouseDown += new MouseEventHandler(this.listBoxCategory_MouseDown);
            // 
            // contextMenuStripCategory
            // 
            this.contextMenuStripCategory.Items.AddRange(new ToolStripItem[] {
                this.contextAddQuestion,
                this.contextAdd,
                this.contextConfig,
                this.contextDelete});
            this.contextMenuStripCategory.Name = "contextMenuStripCategory";
            this.contextMenuStripCategory.Size = new Size(185, 92);
            // 
            // contextAddQuestion
            // 
            this.contextAddQuestion.Name = "contextAddQuestion";
            this.contextAddQuestion.Size = new Size(184, 22);
            this.contextAddQuestion.Text = "カテゴリに問題追加(&Q)";
            this.contextAddQuestion.Click += new EventHandler(this.menuAddQuestion_Click);
            // 
            // contextAdd
            // 
            this.contextAdd.Name = "contextAdd";
            this.contextAdd.Size = new Size(184, 22);
            this.contextAdd.Text = "カテゴリ追加(&A)";
            this.contextAdd.Click += new EventHandler(this.menuAddCategory_Click);
            // 
            // contextConfig
            // 
            this.contextConfig.Name = "contextConfig";
            this.contextConfig.Size = new Size(184, 22);
            this.contextConfig.Text = "カテゴリ設定(&C)";
            this.contextConfig.Click += new EventHandler(this.contextConfig_Click);
            // 
            // contextDelete
            // 
            this.contextDelete.Name = "contextDelete";
            this.contextDelete.ShortcutKeys = Keys.Delete;
            this.contextDelete.Size = new Size(184, 22);
            this.contextDelete.Text = "カテゴリ削除(&D)";
            this.contextDelete.Click += new EventHandler(this.contextDelete_Click);
            // 
            // listBoxSelect
            // 
            this.listBoxSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxSelect.FormattingEnabled = true;
            this.listBoxSelect.ItemHeight = 12;
            this.listBoxSelect.Location = new Point(0, 15);
            this.listBoxSelect.Name = "listBoxSelect";
            this.listBoxSelect.Size = new Size(146, 172);
            this.listBoxSelect.TabIndex = 3;
            this.listBoxSelect.SelectedIndexChanged += new EventHandler(this.listBoxSelect_SelectedIndexChanged);
            this.listBoxSelect.DoubleClick += new EventHandler(this.buttonRead_Click);
            this.listBoxSelect.MouseDown += new MouseEventHandler(this.listBoxSelect_MouseDown);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "抽出条件";
            // 
            // buttonRead
            // 
            this.buttonRead.Dock = DockStyle.Fill;
            this.buttonRead.Location = new Point(3, 406);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new Size(144, 20);
            this.buttonRead.TabIndex = 4;
            this.buttonRead.Text = "この条件で読み込む";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new EventHandler(this.buttonRead_Click);
            // 
            // comboBoxOrderList
            // 
            this.comboBoxOrderList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxOrderList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOrderList.FormattingEnabled = true;
            this.comboBoxOrderList.Items.AddRange(new object[] {
                "ランダム順",
                "苦手度が高い順",
                "苦手度が低い順",
                "追加日が新しい順",
                "追加日が古い順",
                "最後の回答が新しい順",
                "最後の回答が古い順",
                "回答回数が多い順",
                "回答回数が少ない順",
                "分かった回数が多い順",
                "分かった回数が少ない順",
                "分からなかった回数が多い順",
                "分からなかった回数が少ない順"});
            this.comboBoxOrderList.Location = new Point(3, 381);
            this.comboBoxOrderList.Name = "comboBoxOrderList";
            this.comboBoxOrderList.Size = new Size(144, 20);
            this.comboBoxOrderList.TabIndex = 5;
            this.comboBoxOrderList.SelectedIndexChanged += new EventHandler(this.comboBoxOrderList_SelectedIndexChanged);
            // 
            // buttonViewAnswer
            // 
            this.buttonViewAnswer.Location = new Point(272, 405);
            this.buttonViewAnswer.Name = "buttonViewAnswer";
            this.buttonViewAnswer.Size = new Size(95, 23);
            this.buttonViewAnswer.TabIndex = 15;
            this.buttonViewAnswer.Text = "答えを見てみる";
            this.toolTipThrew.SetToolTip(this.buttonViewAnswer, "Spaceキーか.(小数点)キーでも可");
            this.buttonViewAnswer.UseVisualStyleBackColor = true;
            this.buttonViewAnswer.Click += new EventHandler(this.menuViewAnswer_Click);
            // 
            // buttonCorrect
            // 
            this.buttonCorrect.Location = new Point(90, 405);
            this.buttonCorrect.Name = "buttonCorrect";
            this.buttonCorrect.Size = new Size(75, 23);
            this.buttonCorrect.TabIndex = 14;
            this.buttonCorrect.Text = "答えが分かる";
            this.toolTipThrew.SetToolTip(this.buttonCorrect, "PageDownキーか-(マイナス)キーでも可");
            this.buttonCorrect.UseVisualStyleBackColor = true;
            this.buttonCorrect.Click += new EventHandler(this.menuCorrect_Click);
            // 
            // buttonUncorrect
            // 
            this.buttonUncorrect.Location = new Point(171, 405);
            this.buttonUncorrect.Name = "buttonUncorrect";
            this.buttonUncorrect.Size = new Size(95, 23);
            this.buttonUncorrect.TabIndex = 13;
            this.buttonUncorrect.Text = "答えが分からない";
            this.toolTipThrew.SetToolTip(this.buttonUncorrect, "PageUpキーか+(プラス)キーでも可");
            this.buttonUncorrect.UseVisualStyleBackColor = true;
            this.buttonUncorrect.Click += new EventHandler(this.menuUncorrect_Click);
            // 
            // buttonThrew
            // 
            this.buttonThrew.Location = new Point(9, 405);
            this.buttonThrew.Name = "buttonThrew";
            this.buttonThrew.Size = new Size(75, 23);
            this.buttonThrew.TabIndex = 12;
            this.buttonThrew.Text = "スルー";
            this.toolTipThrew.SetToolTip(this.buttonThrew, "Enterキーでも可");
            this.buttonThrew.UseVisualStyleBackColor = true;
            this.buttonThrew.Click += new EventHandler(this.menuThrew_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(103, 255);
            this.label10.Name = "label10";
            this.label10.Size = new Size(109, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "問題リスト(次の問題):";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.labelWeak);
            this.groupBox2.Controls.Add(this.labelCount);
            this.groupBox2.Controls.Add(this.labelRefElapsedDate);
            this.groupBox2.Location = new Point(9, 304);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(469, 91);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "参考までに";
            // 
            // labelWeak
            // 
            this.labelWeak.AutoSize = true;
            this.labelWeak.Location = new Point(14, 15);
            this.labelWeak.Name = "labelWeak";
            this.labelWeak.Size = new Size(0, 12);
            this.labelWeak.TabIndex = 2;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new Point(14, 56);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new Size(0, 12);
            this.labelCount.TabIndex = 1;
            // 
            // labelRefElapsedDate
            // 
            this.labelRefElapsedDate.AutoSize = true;
            this.labelRefElapsedDate.Location = new Point(14, 35);
            this.labelRefElapsedDate.Name = "labelRefElapsedDate";
            this.labelRefElapsedDate.Size = new Size(0, 12);
            this.labelRefElapsedDate.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(101, 164);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "前回の答え:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(101, 67);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "問題文:";
            // 
            // textBoxAnswer
            // 
            this.textBoxAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxAnswer.BackColor = SystemColors.Window;
            this.textBoxAnswer.Cursor = Cursors.IBeam;
            this.textBoxAnswer.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.textBoxAnswer.ForeColor = SystemColors.WindowText;
            this.textBoxAnswer.Location = new Point(102, 179);
            this.textBoxAnswer.Multiline = true;
            this.textBoxAnswer.Name = "textBoxAnswer";
            this.textBoxAnswer.ReadOnly = true;
            this.textBoxAnswer.ScrollBars = ScrollBars.Vertical;
            this.textBoxAnswer.Size = new Size(376, 70);
            this.textBoxAnswer.TabIndex = 7;
            // 
            // comboBoxSelectList
            // 
            this.comboBoxSelectList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxSelectList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSelectList.FormattingEnabled = true;
            this.comboBoxSelectList.Location = new Point(105, 270);
            this.comboBoxSelectList.Name = "comboBoxSelectList";
            this.comboBoxSelectList.Size = new Size(375, 20);
            this.comboBoxSelectList.TabIndex = 4;
            // 
            // textBoxQuestion
            // 
            this.textBoxQuestion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxQuestion.BackColor = SystemColors.Window;
            this.textBoxQuestion.Cursor = Cursors.IBeam;
            this.textBoxQuestion.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.textBoxQuestion.Location = new Point(103, 82);
            this.textBoxQuestion.Multiline = true;
            this.textBoxQuestion.Name = "textBoxQuestion";
            this.textBoxQuestion.ReadOnly = true;
            this.textBoxQuestion.ScrollBars = ScrollBars.Vertical;
            this.textBoxQuestion.Size = new Size(376, 71);
            this.textBoxQuestion.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new Point(9, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(88, 224);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "問題の詳細";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelAddDate, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelWeakPoint, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelRemainder, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelLastDate, 0, 7);
            this.tableLayoutPanel2.Location = new Point(5, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(80, 199);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(3, 135);
            this.label9.Name = "label9";
            this.label9.Size = new Size(74, 20);
            this.label9.TabIndex = 6;
            this.label9.Text = "[最後の回答]";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelAddDate
            // 
            this.labelAddDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelAddDate.AutoSize = true;
            this.labelAddDate.Location = new Point(3, 110);
            this.labelAddDate.Name = "labelAddDate";
            this.labelAddDate.Size = new Size(74, 25);
            this.labelAddDate.TabIndex = 5;
            this.labelAddDate.Text = "－";
            this.labelAddDate.TextAlign = ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(3, 90);
            this.label7.Name = "label7";
            this.label7.Size = new Size(74, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "[追加日]";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelWeakPoint
            // 
            this.labelWeakPoint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelWeakPoint.AutoSize = true;
            this.labelWeakPoint.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.labelWeakPoint.Location = new Point(3, 65);
            this.labelWeakPoint.Name = "labelWeakPoint";
            this.labelWeakPoint.Size = new Size(74, 25);
            this.labelWeakPoint.TabIndex = 3;
            this.labelWeakPoint.Text = "－";
            this.labelWeakPoint.TextAlign = ContentAlignment.TopCenter;
            // 
            // labelRemainder
            // 
            this.labelRemainder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelRemainder.AutoSize = true;
            this.labelRemainder.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.labelRemainder.Location = new Point(3, 20);
            this.labelRemainder.Name = "labelRemainder";
            this.labelRemainder.Size = new Size(74, 25);
            this.labelRemainder.TabIndex = 1;
            this.labelRemainder.Text = "－";
            this.labelRemainder.TextAlign = ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 45);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "[苦手度]";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "[残り問題数]";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelLastDate
            // 
            this.labelLastDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelLastDate.AutoSize = true;
            this.labelLastDate.Location = new Point(3, 155);
            this.labelLastDate.Name = "labelLastDate";
            this.labelLastDate.Size = new Size(74, 25);
            this.labelLastDate.TabIndex = 7;
            this.labelLastDate.Text = "－";
            this.labelLastDate.TextAlign = ContentAlignment.TopCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.46555F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.53445F));
            this.tableLayoutPanel1.Controls.Add(this.labelCategoryInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelReadInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonAddQuestion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 1);
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new Size(479, 51);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelCategoryInfo
            // 
            this.labelCategoryInfo.BackColor = SystemColors.Info;
            this.labelCategoryInfo.BorderStyle = BorderStyle.FixedSingle;
            this.labelCategoryInfo.Dock = DockStyle.Fill;
            this.labelCategoryInfo.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.labelCategoryInfo.ForeColor = SystemColors.InfoText;
            this.labelCategoryInfo.Location = new Point(3, 0);
            this.labelCategoryInfo.Name = "labelCategoryInfo";
            this.labelCategoryInfo.Size = new Size(297, 25);
            this.labelCategoryInfo.TabIndex = 2;
            this.labelCategoryInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelReadInfo
            // 
            this.labelReadInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelReadInfo.AutoSize = true;
            this.labelReadInfo.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.labelReadInfo.ImageAlign = ContentAlignment.TopLeft;
            this.labelReadInfo.Location = new Point(3, 25);
            this.labelReadInfo.Name = "labelReadInfo";
            this.labelReadInfo.Size = new Size(297, 31);
            this.labelReadInfo.TabIndex = 3;
            this.labelReadInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonAddQuestion
            // 
            this.buttonAddQuestion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonAddQuestion.Location = new Point(312, 2);
            this.buttonAddQuestion.Margin = new Padding(9, 2, 9, 2);
            this.buttonAddQuestion.Name = "buttonAddQuestion";
            this.buttonAddQuestion.Size = new Size(158, 21);
            this.buttonAddQuestion.TabIndex = 1;
            this.buttonAddQuestion.Text = "問題追加";
            this.buttonAddQuestion.UseVisualStyleBackColor = true;
            this.buttonAddQuestion.Click += new EventHandler(this.menuAddQuestion_Click);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.button1.Location = new Point(312, 27);
            this.button1.Margin = new Padding(9, 2, 9, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(158, 21);
            this.button1.TabIndex = 4;
            this.button1.Text = "問題編集";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.menuEditQuestion_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "SQLite(*.db,*sqlite)|*.db;*sqlite";
            this.openFileDialog.Title = "データベースを開く";
            this.openFileDialog.FileOk += new CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // saveFileDialogNew
            // 
            this.saveFileDialogNew.DefaultExt = "db";
            this.saveFileDialogNew.Filter = "SQLite(*.db,*sqlite)|*.db;*sqlite";
            this.saveFileDialogNew.Title = "データベースを作成";
            this.saveFileDialogNew.FileOk += new CancelEventHandler(this.saveFileDialogNew_FileOk);
            // 
            // saveFileDialogSaveAdd
            // 
            this.saveFileDialogSaveAdd.DefaultExt = "db";
            this.saveFileDialogSaveAdd.Filter = "SQLite(*.db,*sqlite)|*.db;*sqlite";
            this.saveFileDialogSaveAdd.Title = "名前を付けて保存";
            this.saveFileDialogSaveAdd.FileOk += new CancelEventHandler(this.saveFileDialogSaveAdd_FileOk);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(649, 487);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitContainerOuter);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimumSize = new Size(200, 100);
            this.Name = "MainForm";
            this.Text = "忘却曲線";
            this.Load += new EventHandler(this.MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainerOuter.Panel1.ResumeLayout(false);
            this.splitContainerOuter.Panel2.ResumeLayout(false);
            this.splitContainerOuter.Panel2.PerformLayout();
            this.splitContainerOuter.ResumeLayout(false);
            this.tableLayoutPanelLeftOuter.ResumeLayout(false);
            this.splitContainerLeftInner.Panel1.ResumeLayout(false);
            this.splitContainerLeftInner.Panel1.PerformLayout();
            this.splitContainerLeftInner.Panel2.ResumeLayout(false);
            this.splitContainerLeftInner.Panel2.PerformLayout();
            this.splitContainerLeftInner.ResumeLayout(false);
            this.contextMenuStripCategory.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns the context menu and the tooltip, and is released in Dispose.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuOpen;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuSaveAdd;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SplitContainer splitContainerOuter;
        private ListBox listBoxCategory;
        private Button buttonAddQuestion;
        private TableLayoutPanel tableLayoutPanel1;
        public Label labelCategoryInfo;
        private ToolStripMenuItem menuEdit;
        private ToolStripMenuItem menuAddQuestion;
        private ToolStripMenuItem menuAddCategory;
        private Label label2;
        private Label label1;
        private ListBox listBoxSelect;
        private SplitContainer splitContainerLeftInner;
        private Label labelReadInfo;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialogNew;
        private SaveFileDialog saveFileDialogSaveAdd;
        private ToolStripMenuItem 問題QToolStripMenuItem;
        private ToolStripMenuItem menuThrew;
        private GroupBox groupBox1;
        private Label label3;
        private Label labelRemainder;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel2;
        private Label labelWeakPoint;
        private Label label7;
        private Label label9;
        private Label labelAddDate;
        private Label labelLastDate;
        private TextBox textBoxQuestion;
        private TextBox textBoxAnswer;
        private Button buttonRead;
        private TableLayoutPanel tableLayoutPanelLeftOuter;
        private Label label6;
        private Label label4;
        private GroupBox groupBox2;
        private Label labelRefElapsedDate;
        private ComboBox comboBoxSelectList;
        private ToolStripMenuItem menuViewAnswer;
        private Label label10;
        private ToolStripMenuItem menuEditQuestion;
        private ToolStripMenuItem menuEditCategory;
        private ContextMenuStrip contextMenuStripCategory;
        private ToolStripMenuItem contextConfig;
        private ToolStripMenuItem contextDelete;
        private ToolStripMenuItem contextAdd;
        private ToolStripMenuItem menuTool;
        private ToolStripMenuItem menuOption;
        private ToolStripMenuItem contextAddQuestion;
        private ToolStripMenuItem menuCorrect;
        private ToolStripMenuItem menuUncorrect;
        private ToolStripMenuItem menuBack;
        private Label labelWeak;
        private Label labelCount;
        private ComboBox comboBoxOrderList;
        private Button buttonThrew;
        private ToolTip toolTipThrew;
        private Button buttonCorrect;
        private Button buttonUncorrect;
        private Button buttonViewAnswer;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuReadMe;
        private ToolStripMenuItem menuVersion;
        private Button button1;
    }
}
