namespace ForgettingCurve
{
  partial class ConfigForm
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
      this.labelQuestionFont = new System.Windows.Forms.Label();
      this.buttonQuestionFont = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.labelAnswerFont = new System.Windows.Forms.Label();
      this.buttonAnswerFont = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.labelAnswerBigFont = new System.Windows.Forms.Label();
      this.buttonAnswerBigFont = new System.Windows.Forms.Button();
      this.fontDialog = new System.Windows.Forms.FontDialog();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 12);
      this.label1.Name = "label1";
      this.label1.TabIndex = 0;
      this.label1.Text = "問題文のフォント:";
      // 
      // labelQuestionFont
      // 
      this.labelQuestionFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelQuestionFont.Location = new System.Drawing.Point(14, 28);
      this.labelQuestionFont.Name = "labelQuestionFont";
      this.labelQuestionFont.Size = new System.Drawing.Size(237, 20);
      this.labelQuestionFont.TabIndex = 1;
      this.labelQuestionFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // buttonQuestionFont
      // 
      this.buttonQuestionFont.Location = new System.Drawing.Point(257, 27);
      this.buttonQuestionFont.Name = "buttonQuestionFont";
      this.buttonQuestionFont.Size = new System.Drawing.Size(75, 23);
      this.buttonQuestionFont.TabIndex = 2;
      this.buttonQuestionFont.Text = "変更...";
      this.buttonQuestionFont.UseVisualStyleBackColor = true;
      this.buttonQuestionFont.Click += new System.EventHandler(this.buttonQuestionFont_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 62);
      this.label2.Name = "label2";
      this.label2.TabIndex = 3;
      this.label2.Text = "答えのフォント:";
      // 
      // labelAnswerFont
      // 
      this.labelAnswerFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelAnswerFont.Location = new System.Drawing.Point(14, 78);
      this.labelAnswerFont.Name = "labelAnswerFont";
      this.labelAnswerFont.Size = new System.Drawing.Size(237, 20);
      this.labelAnswerFont.TabIndex = 4;
      this.labelAnswerFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // buttonAnswerFont
      // 
      this.buttonAnswerFont.Location = new System.Drawing.Point(257, 77);
      this.buttonAnswerFont.Name = "buttonAnswerFont";
      this.buttonAnswerFont.Size = new System.Drawing.Size(75, 23);
      this.buttonAnswerFont.TabIndex = 5;
      this.buttonAnswerFont.Text = "変更...";
      this.buttonAnswerFont.UseVisualStyleBackColor = true;
      this.buttonAnswerFont.Click += new System.EventHandler(this.buttonAnswerFont_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 112);
      this.label3.Name = "label3";
      this.label3.TabIndex = 6;
      this.label3.Text = "答えの大きいフォント:";
      // 
      // labelAnswerBigFont
      // 
      this.labelAnswerBigFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelAnswerBigFont.Location = new System.Drawing.Point(14, 128);
      this.labelAnswerBigFont.Name = "labelAnswerBigFont";
      this.labelAnswerBigFont.Size = new System.Drawing.Size(237, 20);
      this.labelAnswerBigFont.TabIndex = 7;
      this.labelAnswerBigFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // buttonAnswerBigFont
      // 
      this.buttonAnswerBigFont.Location = new System.Drawing.Point(257, 127);
      this.buttonAnswerBigFont.Name = "buttonAnswerBigFont";
      this.buttonAnswerBigFont.Size = new System.Drawing.Size(75, 23);
      this.buttonAnswerBigFont.TabIndex = 8;
      this.buttonAnswerBigFont.Text = "変更...";
      this.buttonAnswerBigFont.UseVisualStyleBackColor = true;
      this.buttonAnswerBigFont.Click += new System.EventHandler(this.buttonAnswerBigFont_Click);
      // 
      // ConfigForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(344, 158);
      this.Controls.Add(this.buttonAnswerBigFont);
      this.Controls.Add(this.labelAnswerBigFont);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.buttonAnswerFont);
      this.Controls.Add(this.labelAnswerFont);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.buttonQuestionFont);
      this.Controls.Add(this.labelQuestionFont);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ConfigForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "オプション";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelQuestionFont;
    private System.Windows.Forms.Button buttonQuestionFont;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelAnswerFont;
    private System.Windows.Forms.Button buttonAnswerFont;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label labelAnswerBigFont;
    private System.Windows.Forms.Button buttonAnswerBigFont;
    private System.Windows.Forms.FontDialog fontDialog;
  }
}
