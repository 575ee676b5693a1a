/*
 * Collects an NPC's dialogue lines and their conditions through the form's inputs and hands each
 * finished line to lineWritingState, while LineHandling holds the line data that saving writes to
 * XML and loading fills from a file. Four condition list boxes (lineConditionsList,
 * GameDataKeyListBox, GameDataNameList, designerKeysListBox) act as one table: row i of each
 * belongs to the same condition, so every add, delete or replace touches all four at one index. In
 * the same way, linesList, keysList and conditionsAmountList rows line up with the line indices
 * passed to LineHandling.DeleteLine and GetLineData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using File_Utility;
using GenerateLine.GenerateLine.State;
using Validation.Input;

namespace Dissertation_EntityDialogueSystem_XMLForm
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Edit Line calls ChangeState(true) before loading a line into the inputs, and every
        /// generated line calls ChangeState(false) afterwards.
        /// </summary>
        LineWritingState lineWritingState;
        public Form1()
        {
            InitializeComponent();
            // The field is still null here, so null is what the constructor receives as its first
            // argument.
            lineWritingState = new GenerateNewLine(lineWritingState, LineState.Default);
            // Must follow InitializeComponent, because the list box fields stay null until it
            // creates them.
            LineHandling.Initialise(keysList, linesList,conditionsAmountList, GameDataNameList, GameDataKeyListBox, designerKeysListBox);
            
            
        }
        /// <summary>
        /// Wired to MouseClick, not Click, so it runs when the Generate button is clicked with the
        /// mouse.
        /// </summary>
        private void SaveForm_MouseClick(object sender, MouseEventArgs e)
        {
            // Console trace of the current inputs only; it plays no part in the file that is
            // written.
            Console.WriteLine("ID: " + idText.Text);
            Console.WriteLine("Name: " + nameText.Text);
            Console.WriteLine("Key: " + keyText.Text);
            Console.WriteLine("Line: " + lineText.Text);
           
            // The file is written from the line data held by LineHandling; the line list boxes are
            // only a display of it. Loading needs a numeric NPC ID, and saving a root name and an
            // existing folder.
            if (uint.TryParse(idText.Text, out _) && xmlRootNameText.Text != "" && Directory.Exists(dirText.Text))
                LineHandling.CreateXMLFile(idText.Text, nameText.Text, fileNameText.Text, dirText.Text, xmlRootNameText.Text);
            else
                MessageBox.Show("Please fill in a numeric NPC ID, the XML root name and an existing folder to save to!");
        }
        
        /// <summary>
        /// Adds one row to each of the four condition lists in a single step, keeping them
        /// index-aligned. After two adds, row 1 of every list belongs to the second condition. The
        /// inputs are then cleared for the next condition.
        /// </summary>
        private void AddCondition()
        {
            lineConditionsList.Items.Add(LineConditionText.Text);
            GameDataKeyListBox.Items.Add(gameDataKeyTextBox.Text);
            GameDataNameList.Items.Add(gameDataTextBox.Text);
            designerKeysListBox.Items.Add(designerKeyTextBox.Text);

            LineConditionText.Clear();
            gameDataKeyTextBox.Clear();
            gameDataTextBox.Clear();
            designerKeyTextBox.Clear();
        }
        private void AddLineConditionButton_Click(object sender, EventArgs e)
        {
            // A condition is added only when all four fields are filled and the value passes the
            // type check. With every field filled but a value like "yes" that fails the check, the
            // second branch shows the type message. Any empty field falls to the last branch,
            // whether or not the value is valid.
            if (LineConditionText.Text != "" 
                && gameDataTextBox.Text != ""
                && gameDataKeyTextBox.Text != ""
                && designerKeyTextBox.Text != ""
                && InputValidation.CheckInputtedConditionIsValid(LineConditionText))
            {
               AddCondition();

            }
            else if (!InputValidation.CheckInputtedConditionIsValid(LineConditionText)
                && LineConditionText.Text != ""
                && gameDataTextBox.Text != ""
                && gameDataKeyTextBox.Text != ""
                && designerKeyTextBox.Text != "")
            {
                MessageBox.Show("Not a supported data type for condition value. Please make it of: bool (true, false), int (e.g. 1) or float e.g. (1.6)");
            }
            else
            {
                
                MessageBox.Show("Please fill in all fields relating to this line condition!");
            }
        }
        private void AddLineButton_Click(object sender, EventArgs e)
        {
            if (keyText.Text != "" && lineText.Text != "" && uint.TryParse(lineIDText.Text, out uint lineID))
            {
                    LineData lineData = new LineData();

                // The line ID is parsed in the check above, so an empty or bad one reaches the
                // message below and leaves the lists and the input fields untouched.
                lineData.lineID = lineID;
                lineData.key = keyText.Text;              
                lineData.lineText = lineText.Text;                
            
                    lineData.lineConditionsDictionary = new Dictionary<uint, LineConditionData>();

                    // The count comes from lineConditionsList and the same i indexes the other
                    // three lists, which depends on the row alignment kept by AddCondition and
                    // DeleteConditionButton_Click.
                    for (int i = 0; i < lineConditionsList.Items.Count; i++)
                    {
                       LineConditionData condition = new LineConditionData();
                       // uint.Parse throws a FormatException for text that is not an unsigned
                       // whole number. Rows loaded by ShowSelectedLineData hold uint values, whose
                       // ToString parses back unchanged.
                       condition.gameDataKey = uint.Parse(GameDataKeyListBox.Items[i].ToString());
                       condition.gameDataName = GameDataNameList.Items[i].ToString();
                       condition.lineCondition = lineConditionsList.Items[i].ToString();
                       condition.designerKey = uint.Parse(designerKeysListBox.Items[i].ToString());


                       // Conditions are keyed by designer key, the condition id that saving writes
                       // and loading keys by; two conditions with one designer key stop the line
                       // with a message and leave the inputs as they are.
                       if (lineData.lineConditionsDictionary.ContainsKey(condition.designerKey))
                       {
                           MessageBox.Show("Please give each condition of this line its own designer key!");
                           return;
                       }
                       lineData.lineConditionsDictionary.Add(condition.designerKey, condition);
                    }

                // The same false flag is set after every line, whether it was new or opened with
                // Edit Line.
                lineWritingState.GenerateLine(lineData);
                lineWritingState.ChangeState(false);


                // Clearing happens only on success, so a rejected line keeps what the user typed.
                ClearAllLineInputFields();
            }
            else
            {
                MessageBox.Show("Please ensure each line has a numeric line ID and filled key and line field!");
            }
        }
        /// <summary>
        /// Only lineConditionsList can be selected, because the other three condition lists have
        /// SelectionMode None. A SelectedIndex of -1, meaning nothing is selected, does nothing.
        /// </summary>
        private void DeleteConditionButton_Click(object sender, EventArgs e)
        {       
            int selectedIndex = lineConditionsList.SelectedIndex;

            if (selectedIndex >= 0)
            {
                lineConditionsList.Items.RemoveAt(selectedIndex);
                GameDataNameList.Items.RemoveAt(selectedIndex);
                GameDataKeyListBox.Items.RemoveAt(selectedIndex);
                designerKeysListBox.Items.RemoveAt(selectedIndex);
            }
        }
        private void DeleteLineButton_Click(object sender, EventArgs e)
        {
            if(linesList.SelectedItem != null)
            {
                ClearLine(linesList.SelectedIndex);
            }
        }
        /// <summary>
        /// Removes the same index from the three line lists and from LineHandling's data, so the
        /// displayed rows and the stored lines stay aligned for later edits and deletes.
        /// </summary>
        private void ClearLine(int indexSelected)
        {   linesList.Items.RemoveAt(indexSelected);
            keysList.Items.RemoveAt(indexSelected);
            conditionsAmountList.Items.RemoveAt(indexSelected);

            LineHandling.DeleteLine(indexSelected) ;        
        }
        /// <summary>
        /// Clears the inputs first, so conditions from a previously shown line are not left mixed
        /// into this one. A line whose dictionary is null shows no conditions.
        /// </summary>
        private void ShowSelectedLineData()
        {
            ClearAllLineInputFields();
            LineData lineData = LineHandling.GetLineData(linesList.SelectedIndex);

            lineIDText.Text = lineData.lineID.ToString();
            keyText.Text = lineData.key;
            lineText.Text = lineData.lineText;

            if(lineData.lineConditionsDictionary != null)
            {

                foreach (LineConditionData cond in lineData.lineConditionsDictionary.Values)
                {
                    GameDataKeyListBox.Items.Add(cond.gameDataKey);
                    GameDataNameList.Items.Add(cond.gameDataName);
                    lineConditionsList.Items.Add(cond.lineCondition);
                    designerKeysListBox.Items.Add(cond.designerKey);
                }
            }
        }
        /// <summary>
        /// The dictionary must not be null here, unlike in ShowSelectedLineData. Each condition
        /// list must already have at least as many rows as the dictionary has entries, because
        /// Items[i] assignment throws past Count. For example, three conditions set the amount to 3
        /// and overwrite rows 0 to 2, leaving any later rows as they were.
        /// </summary>
        public void ReplaceLineListBoxElement(LineData lineData, int index)
        {
            linesList.Items[index] = lineData.lineText;
            keysList.Items[index] = lineData.key;
            conditionsAmountList.Items[index] = lineData.lineConditionsDictionary.Count;
            

            int i = 0;
            foreach (LineConditionData cond in lineData.lineConditionsDictionary.Values)
            {
                lineConditionsList.Items[i] = cond.lineCondition;
               
                GameDataKeyListBox.Items[i] = cond.gameDataKey;
                GameDataNameList.Items[i] = cond.gameDataName;
                designerKeysListBox.Items[i] = cond.designerKey;

                i++;
            }
        }
        /// <summary>
        /// Resets every line and condition input, including the four condition lists, but leaves
        /// the NPC, file and saved-line lists untouched.
        /// </summary>
        private void ClearAllLineInputFields()
        {
            keyText.Clear();
            lineText.Clear();
            lineIDText.Clear();
            LineConditionText.Clear();
            lineConditionsList.Items.Clear();
            GameDataKeyListBox.Items.Clear();
            GameDataNameList.Items.Clear();
            gameDataKeyTextBox.Clear();
            gameDataTextBox.Clear();
            designerKeysListBox.Items.Clear();
            designerKeyTextBox.Clear();
            
        }
        /// <summary>
        /// Nothing happens unless a row in linesList is selected, because ShowSelectedLineData
        /// reads by that selected index.
        /// </summary>
        private void EditLineButton_Click(object sender, EventArgs e)
        {           
            if(linesList.SelectedItem != null)
            {
                lineWritingState.ChangeState(true);
                ShowSelectedLineData();
            }
        }
        private void TestButton_Click(object sender, EventArgs e)
        {
            LineHandling.Test();
        }
        /// <summary>
        /// Setting the box's text in code, as OpenFileButton_Click does, raises this handler just
        /// as typing does.
        /// </summary>
        private void IdText_TextChanged(object sender, EventArgs e)
        {
           InputValidation.CheckInputedKeyIsValid(idText);
        }
        private void GameDataKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            InputValidation.CheckInputedKeyIsValid(gameDataKeyTextBox);
        }
        private void LineIDText_TextChanged(object sender, EventArgs e)
        {
            InputValidation.CheckInputedKeyIsValid(lineIDText);
        }
        private void DesignerKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            InputValidation.CheckInputedKeyIsValid(designerKeyTextBox);
        }

        /// <summary>
        /// Only an OK result copies the path, so cancelling leaves dirText as it was.
        /// </summary>
        private void BrowseForFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;

            // Show the FolderBrowserDialog.
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                dirText.Text = folderBrowserDialog.SelectedPath;

            }
        }

        private void OpenFileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Offers two choices, XML files and all files.
            openFileDialog.Filter = "XML File (*.xml) | *.xml| (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The initial object is replaced, because an out argument must be assigned by
                // LoadXMLFile.
                NPCData npcData = new NPCData();
                
                LineHandling.SetUpDataBaseFromFile(FileHandler.LoadXMLFile(openFileDialog.FileName, out npcData));

                idText.Text = npcData.npcID.ToString();
                nameText.Text = npcData.npcName;
                // The save fields take the loaded file's location. A file at data\guard.xml gives
                // the folder data and the file name guard, with no extension.
                dirText.Text = Path.GetDirectoryName(openFileDialog.FileName);
                fileNameText.Text = Path.GetFileNameWithoutExtension(openFileDialog.FileName);


            }
        }
    }
}
