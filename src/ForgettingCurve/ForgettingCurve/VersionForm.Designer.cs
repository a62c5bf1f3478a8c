namespace ForgettingCurve
{
  partial class VersionForm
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
      this.labelName = new System.Windows.Forms.Label();
      this.labelVersion = new System.Windows.Forms.Label();
      this.buttonOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.labelName.Location = new System.Drawing.Point(12, 12);
      this.labelName.Name = "labelName";
      this.labelName.TabIndex = 0;
      this.labelName.Text = "忘却曲線";
      // 
      // labelVersion
      // 
      this.labelVersion.AutoSize = true;
      this.labelVersion.Location = new System.Drawing.Point(14, 40);
      this.labelVersion.Name = "labelVersion";
      this.labelVersion.TabIndex = 1;
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(137, 64);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 2;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      // 
      // VersionForm
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(224, 96);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.labelVersion);
      this.Controls.Add(this.labelName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "VersionForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "バージョン情報";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.Label labelVersion;
    private System.Windows.Forms.Button buttonOK;
  }
}
