namespace WelviTor
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.branchLabel = new System.Windows.Forms.Label();
            this.branchText = new System.Windows.Forms.TextBox();
            this.cardTidLabel = new System.Windows.Forms.Label();
            this.cardTidText = new System.Windows.Forms.TextBox();
            this.subBranchesIdLabel = new System.Windows.Forms.Label();
            this.subBranchesIdText = new System.Windows.Forms.TextBox();
            this.saveBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // branchLabel
            // 
            this.branchLabel.Location = new System.Drawing.Point(30, 30);
            this.branchLabel.Name = "branchLabel";
            this.branchLabel.Size = new System.Drawing.Size(260, 30);
            this.branchLabel.Text = "지점 (Branch)";
            // 
            // branchText
            // 
            this.branchText.Location = new System.Drawing.Point(300, 30);
            this.branchText.Name = "branchText";
            this.branchText.Size = new System.Drawing.Size(260, 30);
            this.branchText.TabIndex = 0;
            // 
            // cardTidLabel
            // 
            this.cardTidLabel.Location = new System.Drawing.Point(30, 100);
            this.cardTidLabel.Name = "cardTidLabel";
            this.cardTidLabel.Size = new System.Drawing.Size(260, 30);
            this.cardTidLabel.Text = "카드 단말기 ID (Card_tid)";
            // 
            // cardTidText
            // 
            this.cardTidText.Location = new System.Drawing.Point(300, 100);
            this.cardTidText.Name = "cardTidText";
            this.cardTidText.Size = new System.Drawing.Size(260, 30);
            this.cardTidText.TabIndex = 1;
            // 
            // subBranchesIdLabel
            // 
            this.subBranchesIdLabel.Location = new System.Drawing.Point(30, 170);
            this.subBranchesIdLabel.Name = "subBranchesIdLabel";
            this.subBranchesIdLabel.Size = new System.Drawing.Size(260, 30);
            this.subBranchesIdLabel.Text = "하위 지점 ID (Sub_branches_id)";
            // 
            // subBranchesIdText
            // 
            this.subBranchesIdText.Location = new System.Drawing.Point(300, 170);
            this.subBranchesIdText.Name = "subBranchesIdText";
            this.subBranchesIdText.Size = new System.Drawing.Size(260, 30);
            this.subBranchesIdText.TabIndex = 2;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(300, 240);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(120, 50);
            this.saveBtn.TabIndex = 3;
            this.saveBtn.Text = "저장";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(440, 240);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(120, 50);
            this.closeBtn.TabIndex = 4;
            this.closeBtn.Text = "닫기";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 320);
            this.Controls.Add(this.branchLabel);
            this.Controls.Add(this.branchText);
            this.Controls.Add(this.cardTidLabel);
            this.Controls.Add(this.cardTidText);
            this.Controls.Add(this.subBranchesIdLabel);
            this.Controls.Add(this.subBranchesIdText);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.closeBtn);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설정";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label branchLabel;
        private System.Windows.Forms.TextBox branchText;
        private System.Windows.Forms.Label cardTidLabel;
        private System.Windows.Forms.TextBox cardTidText;
        private System.Windows.Forms.Label subBranchesIdLabel;
        private System.Windows.Forms.TextBox subBranchesIdText;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button closeBtn;
    }
}
