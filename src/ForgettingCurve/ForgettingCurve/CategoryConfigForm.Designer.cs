namespace ForgettingCurve
{
  partial class CategoryConfigForm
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
      this.checkBoxUseBigFont = new System.Windows.Forms.CheckBox();
      this.buttonSave = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // checkBoxUseBigFont
      // 
      this.checkBoxUseBigFont.AutoSize = true;
      this.checkBoxUseBigFont.Location = new System.Drawing.Point(12, 12);
      this.checkBoxUseBigFont.Name = "checkBoxUseBigFont";
      this.checkBoxUseBigFont.Size = new System.Drawing.Size(198, 16);
      this.checkBoxUseBigFont.TabIndex = 0;
      this.checkBoxUseBigFont.Text = "答えを大きいフォントで表示する";
      this.checkBoxUseBigFont.UseVisualStyleBackColor = true;
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(197, 40);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 23);
      this.buttonSave.TabIndex = 1;
      this.buttonSave.Text = "保存";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // CategoryConfigForm
      // 
      this.AcceptButton = this.buttonSave;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 72);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.checkBoxUseBigFont);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CategoryConfigForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "カテゴリ設定";
      this.Load += new System.EventHandler(this.CategoryConfigForm_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.CheckBox checkBoxUseBigFont;
    private System.Windows.Forms.Button buttonSave;
  }
}
