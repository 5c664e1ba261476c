namespace WinFormsApp1
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mainTable = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox14 = new System.Windows.Forms.PictureBox();
            pictureBox15 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            btn_0 = new System.Windows.Forms.PictureBox();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            btn_7 = new System.Windows.Forms.PictureBox();
            btn_8 = new System.Windows.Forms.PictureBox();
            btn_9 = new System.Windows.Forms.PictureBox();
            btn_4 = new System.Windows.Forms.PictureBox();
            btn_5 = new System.Windows.Forms.PictureBox();
            btn_6 = new System.Windows.Forms.PictureBox();
            btn_1 = new System.Windows.Forms.PictureBox();
            btn_2 = new System.Windows.Forms.PictureBox();
            btn_3 = new System.Windows.Forms.PictureBox();
            inputText = new System.Windows.Forms.TextBox();
            label = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();

            mainTable.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_3).BeginInit();

            SuspendLayout();
            // 
            // mainTable
            // 
            mainTable.ColumnCount = 3;
            mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            mainTable.Controls.Add(tableLayoutPanel3, 1, 5);
            mainTable.Controls.Add(pictureBox1, 0, 0);
            mainTable.Controls.Add(tableLayoutPanel1, 1, 3);
            mainTable.Controls.Add(inputText, 2, 0);
            mainTable.Controls.Add(label, 1, 2);
            mainTable.Controls.Add(label1, 1, 1);
            mainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTable.Location = new System.Drawing.Point(0, 0);
            mainTable.Margin = new System.Windows.Forms.Padding(0);
            mainTable.Name = "mainTable";
            mainTable.RowCount = 7;
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            mainTable.Size = new System.Drawing.Size(788, 550);
            mainTable.TabIndex = 15;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            tableLayoutPanel3.Controls.Add(pictureBox14, 0, 0);
            tableLayoutPanel3.Controls.Add(pictureBox15, 2, 0);
            tableLayoutPanel3.Controls.Add(pictureBox2, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(119, 468);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(549, 25);
            tableLayoutPanel3.TabIndex = 18;
            // 
            // pictureBox14
            // 
            pictureBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox14.Image = WelviTor.Properties.Resources.button_out;
            pictureBox14.Location = new System.Drawing.Point(20, 3);
            pictureBox14.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(142, 19);
            pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox14.TabIndex = 0;
            pictureBox14.TabStop = false;
            pictureBox14.Click += btnCheckIn_Click;
            // 
            // pictureBox15
            // 
            pictureBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox15.Image = WelviTor.Properties.Resources.button_in;
            pictureBox15.Location = new System.Drawing.Point(384, 3);
            pictureBox15.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(145, 19);
            pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox15.TabIndex = 1;
            pictureBox15.TabStop = false;
            pictureBox15.Click += btnCheckOut_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox2.Image = WelviTor.Properties.Resources.button_payment_new;
            pictureBox2.Location = new System.Drawing.Point(202, 3);
            pictureBox2.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(142, 19);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            pictureBox2.Click += btnPayment_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(1, 1);
            pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(116, 53);
            pictureBox1.TabIndex = 19;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            tableLayoutPanel1.Controls.Add(pictureBox11, 0, 3);
            tableLayoutPanel1.Controls.Add(btn_0, 0, 3);
            tableLayoutPanel1.Controls.Add(pictureBox13, 0, 3);
            tableLayoutPanel1.Controls.Add(btn_7, 0, 2);
            tableLayoutPanel1.Controls.Add(btn_8, 0, 2);
            tableLayoutPanel1.Controls.Add(btn_9, 0, 2);
            tableLayoutPanel1.Controls.Add(btn_4, 0, 1);
            tableLayoutPanel1.Controls.Add(btn_5, 0, 1);
            tableLayoutPanel1.Controls.Add(btn_6, 0, 1);
            tableLayoutPanel1.Controls.Add(btn_1, 0, 0);
            tableLayoutPanel1.Controls.Add(btn_2, 0, 0);
            tableLayoutPanel1.Controls.Add(btn_3, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(121, 168);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.Size = new System.Drawing.Size(545, 269);
            tableLayoutPanel1.TabIndex = 28;
            // 
            // pictureBox11
            // 
            pictureBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox11.Image = WelviTor.Properties.Resources.button_del;
            pictureBox11.Location = new System.Drawing.Point(20, 221);
            pictureBox11.Margin = new System.Windows.Forms.Padding(20);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(141, 28);
            pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox11.TabIndex = 12;
            pictureBox11.TabStop = false;
            pictureBox11.Click += btnDel_Click;
            // 
            // btn_0
            // 
            btn_0.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_0.Image = WelviTor.Properties.Resources.button_0;
            btn_0.Location = new System.Drawing.Point(201, 221);
            btn_0.Margin = new System.Windows.Forms.Padding(20);
            btn_0.Name = "btn_0";
            btn_0.Size = new System.Drawing.Size(141, 28);
            btn_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_0.TabIndex = 11;
            btn_0.TabStop = false;
            btn_0.Click += btn_Click;
            // 
            // pictureBox13
            // 
            pictureBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox13.Image = WelviTor.Properties.Resources.button_alldel;
            pictureBox13.Location = new System.Drawing.Point(382, 221);
            pictureBox13.Margin = new System.Windows.Forms.Padding(20);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(143, 28);
            pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox13.TabIndex = 10;
            pictureBox13.TabStop = false;
            pictureBox13.Click += btnAllDel_Click;
            // 
            // btn_7
            // 
            btn_7.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_7.Image = WelviTor.Properties.Resources.button_7;
            btn_7.Location = new System.Drawing.Point(20, 154);
            btn_7.Margin = new System.Windows.Forms.Padding(20);
            btn_7.Name = "btn_7";
            btn_7.Size = new System.Drawing.Size(141, 27);
            btn_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_7.TabIndex = 9;
            btn_7.TabStop = false;
            btn_7.Click += btn_Click;
            // 
            // btn_8
            // 
            btn_8.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_8.Image = WelviTor.Properties.Resources.button_8;
            btn_8.Location = new System.Drawing.Point(201, 154);
            btn_8.Margin = new System.Windows.Forms.Padding(20);
            btn_8.Name = "btn_8";
            btn_8.Size = new System.Drawing.Size(141, 27);
            btn_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_8.TabIndex = 8;
            btn_8.TabStop = false;
            btn_8.Click += btn_Click;
            // 
            // btn_9
            // 
            btn_9.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_9.Image = WelviTor.Properties.Resources.button_9;
            btn_9.Location = new System.Drawing.Point(382, 154);
            btn_9.Margin = new System.Windows.Forms.Padding(20);
            btn_9.Name = "btn_9";
            btn_9.Size = new System.Drawing.Size(143, 27);
            btn_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_9.TabIndex = 7;
            btn_9.TabStop = false;
            btn_9.Click += btn_Click;
            // 
            // btn_4
            // 
            btn_4.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_4.Image = WelviTor.Properties.Resources.button_4;
            btn_4.Location = new System.Drawing.Point(20, 87);
            btn_4.Margin = new System.Windows.Forms.Padding(20);
            btn_4.Name = "btn_4";
            btn_4.Size = new System.Drawing.Size(141, 27);
            btn_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_4.TabIndex = 6;
            btn_4.TabStop = false;
            btn_4.Click += btn_Click;
            // 
            // btn_5
            // 
            btn_5.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_5.Image = WelviTor.Properties.Resources.button_5;
            btn_5.Location = new System.Drawing.Point(201, 87);
            btn_5.Margin = new System.Windows.Forms.Padding(20);
            btn_5.Name = "btn_5";
            btn_5.Size = new System.Drawing.Size(141, 27);
            btn_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_5.TabIndex = 5;
            btn_5.TabStop = false;
            btn_5.Click += btn_Click;
            // 
            // btn_6
            // 
            btn_6.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_6.Image = WelviTor.Properties.Resources.button_6;
            btn_6.Location = new System.Drawing.Point(382, 87);
            btn_6.Margin = new System.Windows.Forms.Padding(20);
            btn_6.Name = "btn_6";
            btn_6.Size = new System.Drawing.Size(143, 27);
            btn_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_6.TabIndex = 4;
            btn_6.TabStop = false;
            btn_6.Click += btn_Click;
            // 
            // btn_1
            // 
            btn_1.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_1.Image = WelviTor.Properties.Resources.button_1;
            btn_1.Location = new System.Drawing.Point(20, 20);
            btn_1.Margin = new System.Windows.Forms.Padding(20);
            btn_1.Name = "btn_1";
            btn_1.Size = new System.Drawing.Size(141, 27);
            btn_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_1.TabIndex = 3;
            btn_1.TabStop = false;
            btn_1.Click += btn_Click;
            // 
            // btn_2
            // 
            btn_2.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_2.Image = WelviTor.Properties.Resources.button_2;
            btn_2.Location = new System.Drawing.Point(201, 20);
            btn_2.Margin = new System.Windows.Forms.Padding(20);
            btn_2.Name = "btn_2";
            btn_2.Size = new System.Drawing.Size(141, 27);
            btn_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_2.TabIndex = 2;
            btn_2.TabStop = false;
            btn_2.Click += btn_Click;
            // 
            // btn_3
            // 
            btn_3.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_3.Image = WelviTor.Properties.Resources.button_3;
            btn_3.Location = new System.Drawing.Point(382, 20);
            btn_3.Margin = new System.Windows.Forms.Padding(20);
            btn_3.Name = "btn_3";
            btn_3.Size = new System.Drawing.Size(143, 27);
            btn_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btn_3.TabIndex = 1;
            btn_3.TabStop = false;
            btn_3.Click += btn_Click;
            // 
            // inputText
            // 
            inputText.BackColor = System.Drawing.SystemColors.ScrollBar;
            inputText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            inputText.Cursor = System.Windows.Forms.Cursors.No;
            inputText.Font = new System.Drawing.Font("맑은 고딕", 48F);
            inputText.ForeColor = System.Drawing.SystemColors.Window;
            inputText.Location = new System.Drawing.Point(672, 3);
            inputText.Name = "inputText";
            inputText.Size = new System.Drawing.Size(0, 93);
            inputText.TabIndex = 30;
            inputText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            inputText.TextChanged += inputText_TextChanged;
            inputText.KeyPress += inputText_KeyPress;
            // 
            // label
            // 
            label.AutoSize = true;
            label.Cursor = System.Windows.Forms.Cursors.No;
            label.Dock = System.Windows.Forms.DockStyle.Fill;
            label.Font = new System.Drawing.Font("Arial", 56.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label.Location = new System.Drawing.Point(121, 110);
            label.Name = "label";
            label.Size = new System.Drawing.Size(545, 55);
            label.TabIndex = 29;
            label.Text = "\r\n";
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("돋움", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.Location = new System.Drawing.Point(121, 55);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(545, 55);
            label1.TabIndex = 31;
            label1.Text = "* 학번/휴대전화 뒷자리 입력";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(788, 550);
            Controls.Add(mainTable);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(1);
            Name = "Form1";
            Text = "Form1";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += Form1_FormClosing;
            mainTable.ResumeLayout(false);
            mainTable.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_0).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_7).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_8).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_5).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_2).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_3).EndInit();

            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel mainTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox btn_1;
        private System.Windows.Forms.PictureBox btn_2;
        private System.Windows.Forms.PictureBox btn_3;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox btn_0;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox btn_7;
        private System.Windows.Forms.PictureBox btn_8;
        private System.Windows.Forms.PictureBox btn_9;
        private System.Windows.Forms.PictureBox btn_4;
        private System.Windows.Forms.PictureBox btn_5;
        private System.Windows.Forms.PictureBox btn_6;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox inputText;
        private System.Windows.Forms.Label label1;
    }
}
