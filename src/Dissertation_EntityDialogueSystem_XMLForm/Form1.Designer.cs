namespace Dissertation_EntityDialogueSystem_XMLForm
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.TextBox idText;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox nameText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox keyText;
        private System.Windows.Forms.TextBox lineText;
        private System.Windows.Forms.Button SaveForm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dirText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox xmlRootNameText;
        private System.Windows.Forms.TextBox fileNameText;
        private System.Windows.Forms.ListBox linesList;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox keysList;
        private System.Windows.Forms.ListBox conditionsAmountList;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox lineConditionsList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox LineConditionText;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button deleteConditionButton;
        private System.Windows.Forms.Button deleteLineButton;
        private System.Windows.Forms.Button editLine;
        private System.Windows.Forms.ListBox GameDataKeyListBox;
        private System.Windows.Forms.ListBox GameDataNameList;
        private System.Windows.Forms.TextBox gameDataTextBox;
        private System.Windows.Forms.TextBox gameDataKeyTextBox;
        private System.Windows.Forms.Label GameDataNameLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox lineIDText;
        private System.Windows.Forms.Label lineIDlabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox designerKeyTextBox;
        private System.Windows.Forms.ListBox designerKeysListBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button BrowseForFolderButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.idLabel = new System.Windows.Forms.Label();
            this.idText = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nameText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.keyText = new System.Windows.Forms.TextBox();
            this.lineText = new System.Windows.Forms.TextBox();
            this.SaveForm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dirText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.xmlRootNameText = new System.Windows.Forms.TextBox();
            this.fileNameText = new System.Windows.Forms.TextBox();
            this.linesList = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.keysList = new System.Windows.Forms.ListBox();
            this.conditionsAmountList = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lineConditionsList = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LineConditionText = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.deleteConditionButton = new System.Windows.Forms.Button();
            this.deleteLineButton = new System.Windows.Forms.Button();
            this.editLine = new System.Windows.Forms.Button();
            this.GameDataKeyListBox = new System.Windows.Forms.ListBox();
            this.GameDataNameList = new System.Windows.Forms.ListBox();
            this.gameDataTextBox = new System.Windows.Forms.TextBox();
            this.gameDataKeyTextBox = new System.Windows.Forms.TextBox();
            this.GameDataNameLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lineIDText = new System.Windows.Forms.TextBox();
            this.lineIDlabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.designerKeyTextBox = new System.Windows.Forms.TextBox();
            this.designerKeysListBox = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.BrowseForFolderButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(19, 82);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(43, 13);
            this.idLabel.TabIndex = 0;
            this.idLabel.Text = "NPC ID";
            // 
            // idText
            // 
            this.idText.AccessibleName = "idText";
            this.idText.Location = new System.Drawing.Point(79, 82);
            this.idText.Name = "idText";
            this.idText.Size = new System.Drawing.Size(231, 20);
            this.idText.TabIndex = 1;
            this.idText.TextChanged += new System.EventHandler(this.IdText_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(344, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(729, 50);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "NPC Name";
            // 
            // nameText
            // 
            this.nameText.AccessibleName = "nameText";
            this.nameText.Location = new System.Drawing.Point(79, 108);
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(231, 20);
            this.nameText.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Trigger Key";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 402);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Line";
            // 
            // keyText
            // 
            this.keyText.AccessibleName = "keyText";
            this.keyText.Location = new System.Drawing.Point(86, 244);
            this.keyText.Name = "keyText";
            this.keyText.Size = new System.Drawing.Size(231, 20);
            this.keyText.TabIndex = 7;
            // 
            // lineText
            // 
            this.lineText.AccessibleName = "lineText";
            this.lineText.Location = new System.Drawing.Point(79, 402);
            this.lineText.Name = "lineText";
            this.lineText.Size = new System.Drawing.Size(231, 20);
            this.lineText.TabIndex = 8;
            // 
            // SaveForm
            // 
            this.SaveForm.AccessibleName = "saveFormButton";
            this.SaveForm.Location = new System.Drawing.Point(1155, 532);
            this.SaveForm.Name = "SaveForm";
            this.SaveForm.Size = new System.Drawing.Size(146, 56);
            this.SaveForm.TabIndex = 9;
            this.SaveForm.Text = "Generate";
            this.SaveForm.UseVisualStyleBackColor = true;
            this.SaveForm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SaveForm_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(817, 600);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "SaveTo";
            // 
            // dirText
            // 
            this.dirText.AccessibleName = "dirText";
            this.dirText.Location = new System.Drawing.Point(868, 596);
            this.dirText.Name = "dirText";
            this.dirText.Size = new System.Drawing.Size(260, 20);
            this.dirText.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(776, 554);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "XML Root Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(808, 509);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "File Name";
            // 
            // xmlRootNameText
            // 
            this.xmlRootNameText.AccessibleName = "xmlRootNameText";
            this.xmlRootNameText.Location = new System.Drawing.Point(868, 554);
            this.xmlRootNameText.Name = "xmlRootNameText";
            this.xmlRootNameText.Size = new System.Drawing.Size(260, 20);
            this.xmlRootNameText.TabIndex = 15;
            // 
            // fileNameText
            // 
            this.fileNameText.AccessibleName = "fileNameText";
            this.fileNameText.Location = new System.Drawing.Point(868, 505);
            this.fileNameText.Name = "fileNameText";
            this.fileNameText.Size = new System.Drawing.Size(260, 20);
            this.fileNameText.TabIndex = 16;
            // 
            // linesList
            // 
            this.linesList.FormattingEnabled = true;
            this.linesList.Location = new System.Drawing.Point(302, 488);
            this.linesList.Name = "linesList";
            this.linesList.Size = new System.Drawing.Size(188, 147);
            this.linesList.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(376, 462);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Lines";
            // 
            // keysList
            // 
            this.keysList.FormattingEnabled = true;
            this.keysList.Location = new System.Drawing.Point(94, 488);
            this.keysList.Name = "keysList";
            this.keysList.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.keysList.Size = new System.Drawing.Size(188, 147);
            this.keysList.TabIndex = 19;
            // 
            // conditionsAmountList
            // 
            this.conditionsAmountList.FormattingEnabled = true;
            this.conditionsAmountList.Location = new System.Drawing.Point(510, 488);
            this.conditionsAmountList.Name = "conditionsAmountList";
            this.conditionsAmountList.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.conditionsAmountList.Size = new System.Drawing.Size(188, 147);
            this.conditionsAmountList.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(555, 462);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Conditions (amount)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(163, 462);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Keys";
            // 
            // lineConditionsList
            // 
            this.lineConditionsList.FormattingEnabled = true;
            this.lineConditionsList.Location = new System.Drawing.Point(344, 310);
            this.lineConditionsList.Name = "lineConditionsList";
            this.lineConditionsList.Size = new System.Drawing.Size(285, 69);
            this.lineConditionsList.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 336);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Conditions";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(342, 291);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Condition:";
            // 
            // LineConditionText
            // 
            this.LineConditionText.Location = new System.Drawing.Point(398, 291);
            this.LineConditionText.Name = "LineConditionText";
            this.LineConditionText.Size = new System.Drawing.Size(231, 20);
            this.LineConditionText.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1175, 289);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 21);
            this.button1.TabIndex = 27;
            this.button1.Text = "Add Condition";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.AddLineConditionButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(335, 389);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(134, 44);
            this.button2.TabIndex = 28;
            this.button2.Text = "Generate Line";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.AddLineButton_Click);
            // 
            // deleteConditionButton
            // 
            this.deleteConditionButton.Location = new System.Drawing.Point(1175, 336);
            this.deleteConditionButton.Name = "deleteConditionButton";
            this.deleteConditionButton.Size = new System.Drawing.Size(126, 24);
            this.deleteConditionButton.TabIndex = 29;
            this.deleteConditionButton.Text = "Delete Condition";
            this.deleteConditionButton.UseVisualStyleBackColor = true;
            this.deleteConditionButton.Click += new System.EventHandler(this.DeleteConditionButton_Click);
            // 
            // deleteLineButton
            // 
            this.deleteLineButton.Location = new System.Drawing.Point(413, 641);
            this.deleteLineButton.Name = "deleteLineButton";
            this.deleteLineButton.Size = new System.Drawing.Size(234, 21);
            this.deleteLineButton.TabIndex = 30;
            this.deleteLineButton.Text = "Delete Line";
            this.deleteLineButton.UseVisualStyleBackColor = true;
            this.deleteLineButton.Click += new System.EventHandler(this.DeleteLineButton_Click);
            // 
            // editLine
            // 
            this.editLine.Location = new System.Drawing.Point(158, 641);
            this.editLine.Name = "editLine";
            this.editLine.Size = new System.Drawing.Size(234, 21);
            this.editLine.TabIndex = 31;
            this.editLine.Text = "Edit Line";
            this.editLine.UseVisualStyleBackColor = true;
            this.editLine.Click += new System.EventHandler(this.EditLineButton_Click);
            // 
            // GameDataKeyListBox
            // 
            this.GameDataKeyListBox.AccessibleName = "gameDataListBox";
            this.GameDataKeyListBox.FormattingEnabled = true;
            this.GameDataKeyListBox.Location = new System.Drawing.Point(634, 310);
            this.GameDataKeyListBox.Margin = new System.Windows.Forms.Padding(2);
            this.GameDataKeyListBox.Name = "GameDataKeyListBox";
            this.GameDataKeyListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.GameDataKeyListBox.Size = new System.Drawing.Size(263, 69);
            this.GameDataKeyListBox.TabIndex = 32;
            // 
            // GameDataNameList
            // 
            this.GameDataNameList.AccessibleName = "conditionNameListBox";
            this.GameDataNameList.FormattingEnabled = true;
            this.GameDataNameList.Location = new System.Drawing.Point(79, 310);
            this.GameDataNameList.Margin = new System.Windows.Forms.Padding(2);
            this.GameDataNameList.Name = "GameDataNameList";
            this.GameDataNameList.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.GameDataNameList.Size = new System.Drawing.Size(258, 69);
            this.GameDataNameList.TabIndex = 33;
            // 
            // gameDataTextBox
            // 
            this.gameDataTextBox.Location = new System.Drawing.Point(168, 288);
            this.gameDataTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.gameDataTextBox.Name = "gameDataTextBox";
            this.gameDataTextBox.Size = new System.Drawing.Size(168, 20);
            this.gameDataTextBox.TabIndex = 34;
            // 
            // gameDataKeyTextBox
            // 
            this.gameDataKeyTextBox.Location = new System.Drawing.Point(712, 289);
            this.gameDataKeyTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.gameDataKeyTextBox.Name = "gameDataKeyTextBox";
            this.gameDataKeyTextBox.Size = new System.Drawing.Size(185, 20);
            this.gameDataKeyTextBox.TabIndex = 36;
            this.gameDataKeyTextBox.TextChanged += new System.EventHandler(this.GameDataKeyTextBox_TextChanged);
            // 
            // GameDataNameLabel
            // 
            this.GameDataNameLabel.AutoSize = true;
            this.GameDataNameLabel.Location = new System.Drawing.Point(74, 291);
            this.GameDataNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.GameDataNameLabel.Name = "GameDataNameLabel";
            this.GameDataNameLabel.Size = new System.Drawing.Size(95, 13);
            this.GameDataNameLabel.TabIndex = 37;
            this.GameDataNameLabel.Text = "Game Data Name:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(631, 293);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "Game Data Key:";
            // 
            // lineIDText
            // 
            this.lineIDText.AccessibleName = "keyText";
            this.lineIDText.Location = new System.Drawing.Point(86, 219);
            this.lineIDText.Name = "lineIDText";
            this.lineIDText.Size = new System.Drawing.Size(231, 20);
            this.lineIDText.TabIndex = 41;
            this.lineIDText.TextChanged += new System.EventHandler(this.LineIDText_TextChanged);
            // 
            // lineIDlabel
            // 
            this.lineIDlabel.AutoSize = true;
            this.lineIDlabel.Location = new System.Drawing.Point(37, 222);
            this.lineIDlabel.Name = "lineIDlabel";
            this.lineIDlabel.Size = new System.Drawing.Size(41, 13);
            this.lineIDlabel.TabIndex = 40;
            this.lineIDlabel.Text = "Line ID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(904, 291);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Designer Key:";
            // 
            // designerKeyTextBox
            // 
            this.designerKeyTextBox.Location = new System.Drawing.Point(986, 289);
            this.designerKeyTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.designerKeyTextBox.Name = "designerKeyTextBox";
            this.designerKeyTextBox.Size = new System.Drawing.Size(185, 20);
            this.designerKeyTextBox.TabIndex = 43;
            this.designerKeyTextBox.TextChanged += new System.EventHandler(this.DesignerKeyTextBox_TextChanged);
            // 
            // designerKeysListBox
            // 
            this.designerKeysListBox.AccessibleName = "designerKeys";
            this.designerKeysListBox.FormattingEnabled = true;
            this.designerKeysListBox.Location = new System.Drawing.Point(908, 310);
            this.designerKeysListBox.Margin = new System.Windows.Forms.Padding(2);
            this.designerKeysListBox.Name = "designerKeysListBox";
            this.designerKeysListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.designerKeysListBox.Size = new System.Drawing.Size(263, 69);
            this.designerKeysListBox.TabIndex = 42;
            // 
            // BrowseForFolderButton
            // 
            this.BrowseForFolderButton.Location = new System.Drawing.Point(755, 597);
            this.BrowseForFolderButton.Margin = new System.Windows.Forms.Padding(2);
            this.BrowseForFolderButton.Name = "BrowseForFolderButton";
            this.BrowseForFolderButton.Size = new System.Drawing.Size(56, 19);
            this.BrowseForFolderButton.TabIndex = 45;
            this.BrowseForFolderButton.Text = "Browse";
            this.BrowseForFolderButton.UseVisualStyleBackColor = true;
            this.BrowseForFolderButton.Click += new System.EventHandler(this.BrowseForFolderButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1164, 125);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(137, 57);
            this.button3.TabIndex = 46;
            this.button3.Text = "Load and Edit XML From File";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OpenFileButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1443, 681);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.BrowseForFolderButton);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.designerKeyTextBox);
            this.Controls.Add(this.designerKeysListBox);
            this.Controls.Add(this.lineIDText);
            this.Controls.Add(this.lineIDlabel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.GameDataNameLabel);
            this.Controls.Add(this.gameDataKeyTextBox);
            this.Controls.Add(this.gameDataTextBox);
            this.Controls.Add(this.GameDataNameList);
            this.Controls.Add(this.GameDataKeyListBox);
            this.Controls.Add(this.editLine);
            this.Controls.Add(this.deleteLineButton);
            this.Controls.Add(this.deleteConditionButton);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.LineConditionText);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lineConditionsList);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.conditionsAmountList);
            this.Controls.Add(this.keysList);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.linesList);
            this.Controls.Add(this.fileNameText);
            this.Controls.Add(this.xmlRootNameText);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dirText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SaveForm);
            this.Controls.Add(this.lineText);
            this.Controls.Add(this.keyText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nameText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.idText);
            this.Controls.Add(this.idLabel);
            this.Name = "Form1";
            this.Text = "Entity Form";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
