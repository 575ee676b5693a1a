/*
 * Keeps the lines being written in a list that runs parallel to three list boxes, and decides
 * whether a generated line is appended or replaces the one being edited. Which path runs depends
 * only on the static lineState, shared by every state object. ChangeState(true) sets it to
 * Overwritting, and the next GenerateLine call on either class replaces the row at currentIndex
 * and sets it back to Default. GetLineData chooses currentIndex, and DeleteLine shifts it.
 * LineHandling.Initialise must run before any other LineHandling method, because it creates the
 * list and the list box map.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GenerateLine.GenerateLine.State
{
    public enum LineState
    {
        Default,
        Overwritting
    }
    public abstract class LineWritingState
    {
        protected LineWritingState state;
        /// <summary>
        /// Because this is static, both state classes and LineHandling read and write one shared
        /// value.
        /// </summary>
        public static LineState lineState = LineState.Default;
        public abstract void GenerateLine(LineData lineData);
        public abstract void ChangeState(bool isOverwritting);
        public abstract void ResetState();
    }

    public class GenerateNewLine : LineWritingState
    {
        public GenerateNewLine(LineWritingState _state, LineState _lineState)
        {
            state = _state;
        }

        /// <summary>
        /// Passing false leaves lineState unchanged, so it cannot cancel a pending overwrite. Only
        /// a finished overwrite, DeleteLine or ResetDataBase sets it back to Default.
        /// </summary>
        public override void ChangeState(bool isOverwritting)
        {
            if(isOverwritting)
            {
                lineState = LineState.Overwritting;
            }
        }

        /// <summary>
        /// When Overwritting is set, the call goes to a new OverwriteExistingLine, which replaces
        /// the row and resets lineState. The handoff stops after one step because both classes test
        /// the same static value.
        /// </summary>
        public override void GenerateLine(LineData lineData)
        {
            if(lineState == LineState.Default)
            {
                System.Console.WriteLine("DefaultState: ");
                LineHandling.AddLineDataToLists(lineData);
            }
            else
            {
                lineState = LineState.Overwritting;
                state = new OverwriteExistingLine(this, lineState);
                state.GenerateLine(lineData);
            }
        }

        public override void ResetState()
        {
          
        }
    }

    public class OverwriteExistingLine : LineWritingState
    {
        /// <summary>
        /// Neither argument is stored, so this object's state field stays null until it hands a
        /// call to GenerateNewLine.
        /// </summary>
        public OverwriteExistingLine(LineWritingState _state, LineState _lineState)
        {
            System.Console.WriteLine("New Overwrite State");
        }

        public override void ChangeState(bool isOverwritting)
        {         
            System.Console.WriteLine("Overwritestate");
        }

        /// <summary>
        /// Example: after ChangeState(true) and GetLineData(2), a call here replaces row 2 and
        /// resets lineState. A second call then finds Default and appends through a new
        /// GenerateNewLine.
        /// </summary>
        public override void GenerateLine(LineData lineData)
        {
            if (lineState == LineState.Overwritting)
            {
                System.Console.WriteLine("State: " + lineState.ToString());
                LineHandling.ReplaceLineFromList(lineData);

                ResetState();
            }
            else
            {          
                state = new GenerateNewLine(this, lineState);
                state.GenerateLine(lineData);
            }
        }

        public override void ResetState()
        {
            lineState = LineState.Default;
        }
    }

    public static class LineHandling
    {
        /// <summary>
        /// temporaryList[i] is the line shown at row i of the key, line and condition-count boxes.
        /// Every add or replace updates all four, which keeps the indices aligned.
        /// </summary>
        static List<LineData> temporaryList;
        static int currentIndex;

        /// <summary>
        /// All lookups in this class assume these six keys are present. Calling this again starts
        /// an empty list without clearing the boxes.
        /// </summary>
        public static void Initialise(ListBox keyListBox, 
            ListBox lineListBox, 
            ListBox conditionsAmountListBox,
            ListBox gameDataNameListBox,
            ListBox gameDataKeyListBox,
            ListBox designerKeyListBox)
        {
            temporaryList = new List<LineData>();
            lineListsDict = new Dictionary<string, ListBox>(){
                {keyListKVPName, keyListBox},
                {lineListKVPName, lineListBox},
                {conditionsAmountListKVPName, conditionsAmountListBox},
                {gameDataNameListKVPName, gameDataNameListBox},
                {gameDataKeyListKVPName, gameDataKeyListBox},
                {designerKeyListKVPName, designerKeyListBox}
            };
        }

        private const string keyListKVPName = "KeyListBox";
        private const string lineListKVPName = "LineListBox";
        private const string conditionsAmountListKVPName = "ConditionsAmountListBox";

        private static Dictionary<string, ListBox> lineListsDict;

        private const string gameDataNameListKVPName = "GameDataNameListBox";
        private const string gameDataKeyListKVPName = "GameDataKeyListBox";
        private const string designerKeyListKVPName = "DesignerKeyListBox";

        /// <summary>
        /// Only the key, line and condition-count boxes get a row; the game data and designer key
        /// boxes are left as they are.
        /// </summary>
        public static void AddLineDataToLists(LineData lineToStore)
        {
            ListBox keyListBox = null;
            lineListsDict.TryGetValue(keyListKVPName, out keyListBox);

            ListBox lineListBox = null;
            lineListsDict.TryGetValue(lineListKVPName, out lineListBox);

            ListBox conditionsAmountListBox = null;
            lineListsDict.TryGetValue(conditionsAmountListKVPName, out conditionsAmountListBox);

            keyListBox.Items.Add(lineToStore.key);
            lineListBox.Items.Add(lineToStore.lineText);

            if (lineToStore.lineConditionsDictionary != null)
            {
                conditionsAmountListBox.Items.Add(lineToStore.lineConditionsDictionary.Count);
            }
            else
            {
                conditionsAmountListBox.Items.Add(0);
            }

            temporaryList.Add(lineToStore);
            System.Console.WriteLine("Temp List Count: " + temporaryList.Count.ToString());
        }

        /// <summary>
        /// Overwrites row currentIndex in the three boxes and in the list. An index at or beyond
        /// the row count throws ArgumentOutOfRangeException.
        /// </summary>
        public static void ReplaceLineFromList(LineData lineData)
        {            
            ListBox keyListBox = null;
            lineListsDict.TryGetValue(keyListKVPName, out keyListBox);

            ListBox lineListBox = null;
            lineListsDict.TryGetValue(lineListKVPName, out lineListBox);

            ListBox conditionsAmountListBox = null;
            lineListsDict.TryGetValue(conditionsAmountListKVPName, out conditionsAmountListBox);

            keyListBox.Items[currentIndex] = lineData.key;
            lineListBox.Items[currentIndex] = lineData.lineText;
            // As in adding, a line with a null conditions dictionary shows 0.
            conditionsAmountListBox.Items[currentIndex] = lineData.lineConditionsDictionary?.Count ?? 0;


            temporaryList[currentIndex] = lineData;
        }

        public static void CreateXMLFile(string id, string name, string fileName, string directory, string root)
        {            
            File_Utility.FileHandler.CreateXmlFile(id, name, temporaryList, fileName, directory, root);
        }

        public static void Test()
        {
            ListBox keyListBox = null;
            lineListsDict.TryGetValue(keyListKVPName, out keyListBox);
            // Only the key box changes; temporaryList keeps its line.
            keyListBox.Items[currentIndex] = "Hello";
        }

        public static void DeleteLine(int index)
        {
            // Form1 removes the same index from the list boxes. currentIndex follows the line being
            // edited; if that line is the one deleted, the next generated line is added instead.
            temporaryList.RemoveAt(index);
            // Example: with currentIndex 3, deleting row 1 moves currentIndex to 2, so it still
            // names the same line. Deleting row 5 leaves it at 3.
            if (index < currentIndex)
                currentIndex--;
            else if (index == currentIndex)
                LineWritingState.lineState = LineState.Default;
        }

        public static LineData GetLineData(int index)
        {
            // This is set before the lookup, so an out-of-range index throws but still leaves
            // currentIndex holding it.
            currentIndex = index;

            return temporaryList[index];
        }

        private static void ResetDataBase()
        {
            temporaryList.Clear();
            // A line being edited is gone once the file's lines replace the list.
            LineWritingState.lineState = LineState.Default;
            lineListsDict[keyListKVPName].Items.Clear();
            lineListsDict[lineListKVPName].Items.Clear();
            lineListsDict[conditionsAmountListKVPName].Items.Clear();
            lineListsDict[gameDataNameListKVPName].Items.Clear();
            lineListsDict[gameDataKeyListKVPName].Items.Clear();
            lineListsDict[designerKeyListKVPName].Items.Clear();
        }

        public static void SetUpDataBaseFromFile(List<LineData> lineData)
        {
            ResetDataBase();

            // Rows are added in file order, so row i shows the file's i-th line. The game data and
            // designer key boxes stay empty after the clear.
            foreach (LineData lines in lineData)
            {
                AddLineDataToLists(lines);
            }
        }
    }
}
