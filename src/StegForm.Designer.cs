using System.Windows.Forms;
namespace Steganographer
{
    partial class StegForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StegForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.loopTimer = new System.Windows.Forms.Timer(this.components);
            this.aLabel = new System.Windows.Forms.Label();
            this.rLabel = new System.Windows.Forms.Label();
            this.gLabel = new System.Windows.Forms.Label();
            this.bLabel = new System.Windows.Forms.Label();
            this.xLabel = new System.Windows.Forms.Label();
            this.yLabel = new System.Windows.Forms.Label();
            this.openButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.writeTabPage = new System.Windows.Forms.TabPage();
            this.origBox = new System.Windows.Forms.PictureBox();
            this.codeBox = new System.Windows.Forms.PictureBox();
            this.bitsBox = new System.Windows.Forms.PictureBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.inputBox = new System.Windows.Forms.TextBox();
            this.readTabPage = new System.Windows.Forms.TabPage();
            this.readCodeBox = new System.Windows.Forms.PictureBox();
            this.readBitsBox = new System.Windows.Forms.PictureBox();
            this.outputBox = new System.Windows.Forms.TextBox();
            this.tLabel = new System.Windows.Forms.Label();
            this.vLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.writeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.origBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitsBox)).BeginInit();
            this.readTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.readCodeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readBitsBox)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files|*.png; *.jpg; *.bmp";
            this.openFileDialog1.Title = "Open...";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Portable Network Graphics File|*.png";
            this.saveFileDialog1.Title = "Save...";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // loopTimer
            // 
            this.loopTimer.Tick += new System.EventHandler(this.loopTimer_Tick);
            // 
            // aLabel
            // 
            this.aLabel.AutoSize = true;
            this.aLabel.Location = new System.Drawing.Point(12, 546);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(49, 14);
            this.aLabel.TabIndex = 5;
            this.aLabel.Text = "A: 000";
            // 
            // rLabel
            // 
            this.rLabel.AutoSize = true;
            this.rLabel.Location = new System.Drawing.Point(67, 546);
            this.rLabel.Name = "rLabel";
            this.rLabel.Size = new System.Drawing.Size(49, 14);
            this.rLabel.TabIndex = 6;
            this.rLabel.Text = "R: 000";
            // 
            // gLabel
            // 
            this.gLabel.AutoSize = true;
            this.gLabel.Location = new System.Drawing.Point(122, 546);
            this.gLabel.Name = "gLabel";
            this.gLabel.Size = new System.Drawing.Size(49, 14);
            this.gLabel.TabIndex = 7;
            this.gLabel.Text = "G: 000";
            // 
            // bLabel
            // 
            this.bLabel.AutoSize = true;
            this.bLabel.Location = new System.Drawing.Point(177, 546);
            this.bLabel.Name = "bLabel";
            this.bLabel.Size = new System.Drawing.Size(49, 14);
            this.bLabel.TabIndex = 8;
            this.bLabel.Text = "B: 000";
            // 
            // xLabel
            // 
            this.xLabel.AutoSize = true;
            this.xLabel.Location = new System.Drawing.Point(450, 546);
            this.xLabel.Name = "xLabel";
            this.xLabel.Size = new System.Drawing.Size(63, 14);
            this.xLabel.TabIndex = 11;
            this.xLabel.Text = "X: 00000";
            // 
            // yLabel
            // 
            this.yLabel.AutoSize = true;
            this.yLabel.Location = new System.Drawing.Point(519, 546);
            this.yLabel.Name = "yLabel";
            this.yLabel.Size = new System.Drawing.Size(63, 14);
            this.yLabel.TabIndex = 12;
            this.yLabel.Text = "Y: 00000";
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(12, 12);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(570, 23);
            this.openButton.TabIndex = 0;
            this.openButton.Text = "Open...";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.writeTabPage);
            this.tabControl1.Controls.Add(this.readTabPage);
            this.tabControl1.ItemSize = new System.Drawing.Size(283, 18);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(570, 501);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabStop = false;
            // 
            // writeTabPage
            // 
            this.writeTabPage.Controls.Add(this.origBox);
            this.writeTabPage.Controls.Add(this.codeBox);
            this.writeTabPage.Controls.Add(this.bitsBox);
            this.writeTabPage.Controls.Add(this.saveButton);
            this.writeTabPage.Controls.Add(this.inputBox);
            this.writeTabPage.Location = new System.Drawing.Point(4, 22);
            this.writeTabPage.Name = "writeTabPage";
            this.writeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.writeTabPage.Size = new System.Drawing.Size(562, 475);
            this.writeTabPage.TabIndex = 0;
            this.writeTabPage.Text = "Write";
            this.writeTabPage.UseVisualStyleBackColor = true;
            // 
            // origBox
            // 
            this.origBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.origBox.Location = new System.Drawing.Point(6, 226);
            this.origBox.Name = "origBox";
            this.origBox.Size = new System.Drawing.Size(550, 104);
            this.origBox.TabIndex = 15;
            this.origBox.TabStop = false;
            this.origBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            // 
            // codeBox
            // 
            this.codeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codeBox.Location = new System.Drawing.Point(6, 336);
            this.codeBox.Name = "codeBox";
            this.codeBox.Size = new System.Drawing.Size(550, 104);
            this.codeBox.TabIndex = 14;
            this.codeBox.TabStop = false;
            this.codeBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            // 
            // bitsBox
            // 
            this.bitsBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bitsBox.Location = new System.Drawing.Point(6, 116);
            this.bitsBox.Name = "bitsBox";
            this.bitsBox.Size = new System.Drawing.Size(550, 104);
            this.bitsBox.TabIndex = 12;
            this.bitsBox.TabStop = false;
            this.bitsBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(6, 446);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(550, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save...";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // inputBox
            // 
            this.inputBox.Location = new System.Drawing.Point(6, 6);
            this.inputBox.Multiline = true;
            this.inputBox.Name = "inputBox";
            this.inputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.inputBox.Size = new System.Drawing.Size(550, 104);
            this.inputBox.TabIndex = 2;
            this.inputBox.TextChanged += new System.EventHandler(this.inputBox_TextChanged);
            // 
            // readTabPage
            // 
            this.readTabPage.Controls.Add(this.readCodeBox);
            this.readTabPage.Controls.Add(this.readBitsBox);
            this.readTabPage.Controls.Add(this.outputBox);
            this.readTabPage.Location = new System.Drawing.Point(4, 22);
            this.readTabPage.Name = "readTabPage";
            this.readTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.readTabPage.Size = new System.Drawing.Size(562, 475);
            this.readTabPage.TabIndex = 1;
            this.readTabPage.Text = "Read";
            this.readTabPage.UseVisualStyleBackColor = true;
            // 
            // readCodeBox
            // 
            this.readCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.readCodeBox.Location = new System.Drawing.Point(6, 6);
            this.readCodeBox.Name = "readCodeBox";
            this.readCodeBox.Size = new System.Drawing.Size(550, 104);
            this.readCodeBox.TabIndex = 17;
            this.readCodeBox.TabStop = false;
            this.readCodeBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            // 
            // readBitsBox
            // 
            this.readBitsBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.readBitsBox.Location = new System.Drawing.Point(6, 116);
            this.readBitsBox.Name = "readBitsBox";
            this.readBitsBox.Size = new System.Drawing.Size(550, 104);
            this.readBitsBox.TabIndex = 16;
            this.readBitsBox.TabStop = false;
            this.readBitsBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            // 
            // outputBox
            // 
            this.outputBox.Location = new System.Drawing.Point(6, 226);
            this.outputBox.Multiline = true;
            this.outputBox.Name = "outputBox";
            this.outputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.outputBox.Size = new System.Drawing.Size(550, 243);
            this.outputBox.TabIndex = 4;
            // 
            // tLabel
            // 
            this.tLabel.AutoSize = true;
            this.tLabel.Location = new System.Drawing.Point(346, 546);
            this.tLabel.Name = "tLabel";
            this.tLabel.Size = new System.Drawing.Size(98, 14);
            this.tLabel.TabIndex = 10;
            this.tLabel.Text = "T: 0000000000";
            // 
            // vLabel
            // 
            this.vLabel.AutoSize = true;
            this.vLabel.Location = new System.Drawing.Point(232, 546);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(49, 14);
            this.vLabel.TabIndex = 9;
            this.vLabel.Text = "V: 000";
            // 
            // StegForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(594, 572);
            this.Controls.Add(this.vLabel);
            this.Controls.Add(this.tLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.yLabel);
            this.Controls.Add(this.xLabel);
            this.Controls.Add(this.bLabel);
            this.Controls.Add(this.gLabel);
            this.Controls.Add(this.rLabel);
            this.Controls.Add(this.aLabel);
            this.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StegForm";
            this.Text = "Steganographer";
            this.tabControl1.ResumeLayout(false);
            this.writeTabPage.ResumeLayout(false);
            this.writeTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.origBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitsBox)).EndInit();
            this.readTabPage.ResumeLayout(false);
            this.readTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.readCodeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readBitsBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Timer loopTimer;
        private Label aLabel;
        private Label rLabel;
        private Label gLabel;
        private Label bLabel;
        private Label xLabel;
        private Label yLabel;
        private Button openButton;
        private TabControl tabControl1;
        private TabPage writeTabPage;
        private PictureBox codeBox;
        private PictureBox bitsBox;
        private Button saveButton;
        private TextBox inputBox;
        private PictureBox origBox;
        private TabPage readTabPage;
        private TextBox outputBox;
        private PictureBox readCodeBox;
        private PictureBox readBitsBox;
        private Label tLabel;
        private Label vLabel;
    }
}
