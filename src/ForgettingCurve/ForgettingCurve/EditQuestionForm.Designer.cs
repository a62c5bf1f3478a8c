namespace ForgettingCurve
{
  partial class EditQuestionForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.comboBoxCategoryList = new System.Windows.Forms.ComboBox();
      this.dataGridViewQuestionList = new System.Windows.Forms.DataGridView();
      this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.question = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.answer = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.weakPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.label4 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusResult = new System.Windows.Forms.ToolStripStatusLabel();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewQuestionList)).BeginInit();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboBoxCategoryList
      // 
      this.comboBoxCategoryList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxCategoryList.FormattingEnabled = true;
      this.comboBoxCategoryList.Location = new System.Drawing.Point(14, 29);
      this.comboBoxCategoryList.Name = "comboBoxCategoryList";
      this.comboBoxCategoryList.Size = new System.Drawing.Size(221, 20);
      this.comboBoxCategoryList.TabIndex = 0;
      this.comboBoxCategoryList.SelectedIndexChanged += new System.EventHandler(this.comboBoxCategoryList_SelectedIndexChanged);
      // 
      // dataGridViewQuestionList
      // 
      this.dataGridViewQuestionList.AllowUserToAddRows = false;
      this.dataGridViewQuestionList.AllowUserToDeleteRows = false;
      this.dataGridViewQuestionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewQuestionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewQuestionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.question,
            this.answer,
            this.weakPoint});
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewQuestionList.DefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridViewQuestionList.Location = new System.Drawing.Point(5, 56);
      this.dataGridViewQuestionList.Name = "dataGridViewQuestionList";
      this.dataGridViewQuestionList.RowTemplate.Height = 50;
      this.dataGridViewQuestionList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewQuestionList.Size = new System.Drawing.Size(650, 379);
      this.dataGridViewQuestionList.TabIndex = 2;
      this.dataGridViewQuestionList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewQuestionList_CellValueChanged);
      this.dataGridViewQuestionList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewQuestionList_KeyDown);
      // 
      // id
      // 
      this.id.HeaderText = "ID";
      this.id.Name = "id";
      this.id.ReadOnly = true;
      this.id.Width = 20;
      // 
      // question
      // 
      this.question.HeaderText = "問題";
      this.question.Name = "question";
      this.question.Width = 270;
      // 
      // answer
      // 
      this.answer.HeaderText = "答え";
      this.answer.Name = "answer";
      this.answer.Width = 220;
      // 
      // weakPoint
      // 
      this.weakPoint.HeaderText = "苦手度";
      this.weakPoint.Name = "weakPoint";
      this.weakPoint.Width = 70;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label4.Location = new System.Drawing.Point(254, 8);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(255, 12);
      this.label4.TabIndex = 9;
      this.label4.Text = "各項目をダブルクリック、もしくはF2キーでで編集モード";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label1.Location = new System.Drawing.Point(254, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(251, 12);
      this.label1.TabIndex = 10;
      this.label1.Text = "左側をクリックし行を選択しDELETEキーで問題削除";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label2.Location = new System.Drawing.Point(254, 32);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(236, 12);
      this.label2.TabIndex = 11;
      this.label2.Text = "変更は即座に保存されるので操作に注意すること";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.label3.Location = new System.Drawing.Point(12, 9);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(41, 12);
      this.label3.TabIndex = 12;
      this.label3.Text = "カテゴリ:";
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusResult});
      this.statusStrip1.Location = new System.Drawing.Point(0, 438);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(658, 22);
      this.statusStrip1.TabIndex = 13;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusResult
      // 
      this.toolStripStatusResult.Name = "toolStripStatusResult";
      this.toolStripStatusResult.Size = new System.Drawing.Size(30, 17);
      this.toolStripStatusResult.Text = "edit...";
      // 
      // EditQuestionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(658, 460);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.dataGridViewQuestionList);
      this.Controls.Add(this.comboBoxCategoryList);
      this.Name = "EditQuestionForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "問題を編集";
      this.Load += new System.EventHandler(this.EditQuestionForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewQuestionList)).EndInit();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ComboBox comboBoxCategoryList;
    private System.Windows.Forms.DataGridView dataGridViewQuestionList;
    private System.Windows.Forms.DataGridViewTextBoxColumn id;
    private System.Windows.Forms.DataGridViewTextBoxColumn question;
    private System.Windows.Forms.DataGridViewTextBoxColumn answer;
    private System.Windows.Forms.DataGridViewTextBoxColumn weakPoint;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusResult;
  }
}
