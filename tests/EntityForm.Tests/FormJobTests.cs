/*
 * Drives the entity form through its controls, filling text boxes and clicking buttons as a user
 * would, then checks the list boxes and the saved XML. Each test gets a new class instance from
 * xUnit, so it gets a new form and its own temporary folder, which Dispose removes. The
 * line-editing mode is static and shared, so the constructor resets it, and test parallelization
 * is turned off for the whole assembly. Save writes the file into the temporary folder and reads
 * back its root element.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Dissertation_EntityDialogueSystem_XMLForm;
using File_Utility;
using GenerateLine.GenerateLine.State;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EntityForm.Tests
{
    public class FormJobTests : IDisposable
    {
        /// <summary>
        /// One visible form per test instance, so list contents never carry over between tests.
        /// </summary>
        readonly Form1 form = new Form1();
        /// <summary>
        /// A random folder under the temp path gives Save somewhere to write without clashing with
        /// other runs.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public FormJobTests()
        {
            // The edit mode is static and outlives a form, so a test that ends mid-edit would
            // otherwise change what the next test's Generate Line does.
            LineWritingState.lineState = LineState.Default;
            // PerformClick only raises Click when the button can be selected, which needs the form
            // to be shown.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Looks up a direct child of the form by name; a wrong name gives null and fails at first
        /// use.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls[name];
        string[] Items(string listName) => Get<ListBox>(listName).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        void Type(string textBoxName, string text) => Get<TextBox>(textBoxName).Text = text;
        void Click(string buttonName) => Get<Button>(buttonName).PerformClick();

        /// <summary>
        /// button1 is the add-condition button; the four values land at the same index in four
        /// parallel lists.
        /// </summary>
        void AddCondition(string gameDataName, string condition, string gameDataKey, string designerKey)
        {
            Type("gameDataTextBox", gameDataName);
            Type("LineConditionText", condition);
            Type("gameDataKeyTextBox", gameDataKey);
            Type("designerKeyTextBox", designerKey);
            Click("button1");
        }

        /// <summary>
        /// button2 generates a line from these inputs plus the conditions currently listed.
        /// </summary>
        void GenerateLine(string id, string key, string text)
        {
            Type("lineIDText", id);
            Type("keyText", key);
            Type("lineText", text);
            Click("button2");
        }

        void SelectLineAndClick(int index, string buttonName)
        {
            Get<ListBox>("linesList").SelectedIndex = index;
            Click(buttonName);
        }

        /// <summary>
        /// Fills the header fields, then saves; the file name "guard" becomes guard.xml in the test
        /// folder.
        /// </summary>
        XElement Save()
        {
            Type("idText", "7");
            Type("nameText", "Guard");
            Type("fileNameText", "guard");
            Type("xmlRootNameText", "NPC");
            Type("dirText", dir);
            // Generate listens to MouseClick, which PerformClick does not raise.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Button>("SaveForm"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            return XDocument.Load(Path.Combine(dir, "guard.xml")).Root;
        }

        [Fact]
        public void OpensWithItsBanner()
        {
            Assert.Equal("Entity Form", form.Text);
            Assert.NotNull(Get<PictureBox>("pictureBox1").Image);
        }

        [Fact]
        public void AddConditionListsItAndClearsTheFields()
        {
            AddCondition("Gold", ">5", "3", "9");

            Assert.Equal(new[] { "Gold" }, Items("GameDataNameList"));
            Assert.Equal(new[] { ">5" }, Items("lineConditionsList"));
            Assert.Equal(new[] { "3" }, Items("GameDataKeyListBox"));
            Assert.Equal(new[] { "9" }, Items("designerKeysListBox"));
            Assert.All(new[] { "gameDataTextBox", "LineConditionText", "gameDataKeyTextBox", "designerKeyTextBox" },
                name => Assert.Equal("", Get<TextBox>(name).Text));
        }

        [Fact]
        public void DeleteConditionRemovesItFromAllFourLists()
        {
            AddCondition("Gold", ">5", "3", "9");
            AddCondition("Quest", "true", "4", "10");

            // Selecting in one list is enough: the entry at that index is removed from all four.
            Get<ListBox>("lineConditionsList").SelectedIndex = 0;
            Click("deleteConditionButton");

            Assert.Equal(new[] { "Quest" }, Items("GameDataNameList"));
            Assert.Equal(new[] { "true" }, Items("lineConditionsList"));
            Assert.Equal(new[] { "4" }, Items("GameDataKeyListBox"));
            Assert.Equal(new[] { "10" }, Items("designerKeysListBox"));
        }

        [Fact]
        public void GenerateLineListsItAndClearsTheInputs()
        {
            AddCondition("Gold", ">5", "3", "9");
            GenerateLine("1", "greet", "Hello there");

            Assert.Equal(new[] { "greet" }, Items("keysList"));
            Assert.Equal(new[] { "Hello there" }, Items("linesList"));
            // The third list holds each line's condition count, here the one condition added
            // first.
            Assert.Equal(new[] { "1" }, Items("conditionsAmountList"));
            Assert.All(new[] { "lineIDText", "keyText", "lineText" }, name => Assert.Equal("", Get<TextBox>(name).Text));
            // Generating a line consumes the listed conditions, so the next line starts with none.
            Assert.Empty(Items("lineConditionsList"));
            Assert.Empty(Items("GameDataNameList"));
        }

        [Fact]
        public void EditLineReplacesTheLineOnceThenAddsAgain()
        {
            AddCondition("Gold", ">5", "3", "9");
            GenerateLine("1", "greet", "Hello there");
            GenerateLine("2", "bye", "Farewell");

            // Edit Line puts the line back into the inputs and restores its conditions to the
            // condition lists.
            SelectLineAndClick(0, "editLine");
            Assert.Equal("1", Get<TextBox>("lineIDText").Text);
            Assert.Equal("greet", Get<TextBox>("keyText").Text);
            Assert.Equal("Hello there", Get<TextBox>("lineText").Text);
            Assert.Equal(new[] { "Gold" }, Items("GameDataNameList"));

            Type("lineText", "Welcome back");
            Click("button2");
            Assert.Equal(new[] { "Welcome back", "Farewell" }, Items("linesList"));
            // The edited line keeps its place and regains its one condition; Farewell was made
            // after the lists were emptied, so it has 0.
            Assert.Equal(new[] { "1", "0" }, Items("conditionsAmountList"));

            // Only one Generate Line replaces the edited line; after that, lines are appended
            // again.
            GenerateLine("3", "shop", "Buy something?");
            Assert.Equal(new[] { "Welcome back", "Farewell", "Buy something?" }, Items("linesList"));
        }

        [Fact]
        public void DeleteLineRemovesItFromTheListsAndTheSave()
        {
            GenerateLine("1", "greet", "Hello there");
            GenerateLine("2", "bye", "Farewell");
            GenerateLine("3", "shop", "Buy something?");
            SelectLineAndClick(1, "editLine");

            // Removing an earlier line shifts the edited one to index 0, and the replacement still
            // finds it.
            SelectLineAndClick(0, "deleteLineButton");
            Type("lineText", "Goodbye");
            Click("button2");

            Assert.Equal(new[] { "bye", "shop" }, Items("keysList"));
            Assert.Equal(new[] { "Goodbye", "Buy something?" }, Items("linesList"));
            Assert.Equal(new[] { "0", "0" }, Items("conditionsAmountList"));

            // Deleting the line being edited makes the next generated line a new one.
            SelectLineAndClick(0, "editLine");
            // This deletes the very line being edited, so the following Generate Line appends the
            // inputs instead of replacing anything.
            SelectLineAndClick(0, "deleteLineButton");
            Click("button2");
            Assert.Equal(new[] { "Buy something?", "Goodbye" }, Items("linesList"));
            // The saved Line elements follow the list order, so the ids come out as 3 then 2.
            Assert.Equal(new[] { "3", "2" }, Save().Descendants("Line").Select(line => (string)line.Attribute("id")));
        }

        [Fact]
        public void GenerateWritesTheNpcAndItsLines()
        {
            AddCondition("Gold", ">5", "3", "9");
            GenerateLine("1", "greet", "Hello there");

            XElement root = Save();

            Assert.Equal("NPC", root.Name.LocalName);
            Assert.Equal("7", (string)root.Attribute("ID"));
            Assert.Equal("Guard", (string)root.Attribute("Name"));
            XElement line = root.Element("Lines").Element("Line");
            Assert.Equal("1", (string)line.Attribute("id"));
            Assert.Equal("greet", (string)line.Element("Key"));
            Assert.Equal("Hello there", (string)line.Element("LineText"));
            XElement condition = line.Element("Conditions").Element("Condition");
            // The designer key becomes the condition's id attribute, while the game data key is
            // stored as its own element.
            Assert.Equal("9", (string)condition.Attribute("id"));
            Assert.Equal(">5", (string)condition.Element("TriggerCondition"));
            Assert.Equal("Gold", (string)condition.Element("GameDataName"));
            Assert.Equal("3", (string)condition.Element("GameDataKey"));
        }

        [Fact]
        public void LoadReplacesTheLinesAndALoadedLineCanBeEditedAndSaved()
        {
            string path = Path.Combine(dir, "loaded.xml");
            File.WriteAllText(path,
                "<NPC ID='5' Name='Smith'><Lines>" +
                "<Line id='4'><Key>forge</Key><LineText>Need a blade?</LineText><Conditions>" +
                "<Condition id='2'><TriggerCondition>true</TriggerCondition><GameDataName>Met</GameDataName><GameDataKey>8</GameDataKey></Condition>" +
                "</Conditions></Line></Lines></NPC>");
            // An edit is left pending before loading, to show how it behaves once the lists are
            // replaced.
            GenerateLine("1", "greet", "Hello there");
            GenerateLine("2", "bye", "Farewell");
            SelectLineAndClick(1, "editLine");

            // The load returns data that rebuilds the lists, and it also gives the NPC data
            // through the out parameter.
            LineHandling.SetUpDataBaseFromFile(FileHandler.LoadXMLFile(path, out NPCData npcData));

            Assert.Equal("Smith", npcData.npcName);
            Assert.Equal(new[] { "forge" }, Items("keysList"));
            Assert.Equal(new[] { "Need a blade?" }, Items("linesList"));
            // The loaded line comes with its one condition from the file.
            Assert.Equal(new[] { "1" }, Items("conditionsAmountList"));

            // The line left in the inputs by Edit Line is added, as the one it edited is gone.
            Click("button2");
            Assert.Equal(new[] { "Need a blade?", "Farewell" }, Items("linesList"));

            SelectLineAndClick(0, "editLine");
            Type("lineText", "Blades for sale");
            Click("button2");
            XElement line = Save().Descendants("Line").First();
            Assert.Equal("Blades for sale", (string)line.Element("LineText"));
            // Editing a loaded line keeps the condition it was loaded with, exactly once.
            Assert.Equal("Met", (string)line.Descendants("GameDataName").Single());
        }

        [Fact]
        public void TwoConditionsOnOneGameDataKeyMakeOneLine()
        {
            // Both conditions use game data key 3, so they belong to the same line.
            AddCondition("Gold", ">5", "3", "9");
            AddCondition("Gold", "<20", "3", "10");

            GenerateLine("1", "greet", "Hello there");

            Assert.Equal(new[] { "greet" }, Items("keysList"));
            // The line counts both conditions rather than being split into two.
            Assert.Equal(new[] { "2" }, Items("conditionsAmountList"));
        }
    }
}
