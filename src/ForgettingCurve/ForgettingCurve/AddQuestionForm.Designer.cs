namespace ForgettingCurve
{
  partial class AddQuestionForm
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
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxQuestion = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxAnswer = new System.Windows.Forms.TextBox();
      this.buttonAdd = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(43, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "問題文:";
      // 
      // textBoxQuestion
      // 
      this.textBoxQuestion.Location = new System.Drawing.Point(14, 24);
      this.textBoxQuestion.Multiline = true;
      this.textBoxQuestion.Name = "textBoxQuestion";
      this.textBoxQuestion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textBoxQuestion.Size = new System.Drawing.Size(376, 71);
      this.textBoxQuestion.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 104);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(31, 12);
      this.label2.TabIndex = 2;
      this.label2.Text = "答え:";
      // 
      // textBoxAnswer
      // 
      this.textBoxAnswer.Location = new System.Drawing.Point(14, 119);
      this.textBoxAnswer.Multiline = true;
      this.textBoxAnswer.Name = "textBoxAnswer";
      this.textBoxAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textBoxAnswer.Size = new System.Drawing.Size(376, 71);
      this.textBoxAnswer.TabIndex = 3;
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(315, 199);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(75, 23);
      this.buttonAdd.TabIndex = 4;
      this.buttonAdd.Text = "追加";
      this.buttonAdd.UseVisualStyleBackColor = true;
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // AddQuestionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(404, 231);
      this.Controls.Add(this.buttonAdd);
      this.Controls.Add(this.textBoxAnswer);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.textBoxQuestion);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AddQuestionForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "問題を追加";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxQuestion;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBoxAnswer;
    private System.Windows.Forms.Button buttonAdd;
  }
}
