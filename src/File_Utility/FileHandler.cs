/*
 * Writes a list of lines, each with its conditions, to an XML file, and reads such a file back
 * into the same data. CreateXmlFile builds a root element named by the caller, with ID and Name
 * attributes and a Lines child. LoadXMLFile expects that layout and parses the root ID and every
 * line and condition id as uint. The static lines field is rebuilt at the start of every save, so
 * it holds only the latest file's lines.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;
using System.Windows.Forms;

namespace File_Utility
{
    public static class FileHandler
    {
        private static XElement lines;    
        
        /// <summary>
        /// Each line becomes a Line element with an id attribute, Key and LineText children and a
        /// Conditions child. For example, a line with two conditions gets two Condition elements,
        /// each with its id set from designerKey.
        /// </summary>
        public static void CreateXmlFile(string id, string name, List<LineData> linesData, string fileName, string directory, string root)
        {
            lines = new XElement("Lines");

            foreach(LineData line in linesData)
            {
                XElement lineToAdd = new XElement("Line",
                            new XAttribute("id", line.lineID.ToString()),
                            new XElement("Key", line.key),
                            new XElement("LineText", line.lineText));

               
                XElement conditionsElement = new XElement("Conditions");

                // Only the dictionary's values are written, not its keys. On loading, each
                // condition's designerKey becomes its key.
                foreach (LineConditionData conditionData in line.lineConditionsDictionary.Values)
                {
                    XElement conditionXML = new XElement("Condition",
                        new XAttribute("id", conditionData.designerKey));
                    conditionXML.Add(new XElement("TriggerCondition", conditionData.lineCondition));
                    conditionXML.Add(new XElement("GameDataName", conditionData.gameDataName));
                    conditionXML.Add(new XElement("GameDataKey", conditionData.gameDataKey));

                    conditionsElement.Add(conditionXML);
                }
                // This runs before the Conditions element is appended, so the console shows the
                // line without its conditions.
                Console.WriteLine(lineToAdd);
                lineToAdd.Add(conditionsElement);
                lines.Add(lineToAdd);
            }

            XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement(root,
                    new XAttribute("ID", id),
                    new XAttribute("Name", name),
                        lines));

            try
            {
                // The path is directory, a forward slash, fileName and ".xml". Passing "npc.xml"
                // as fileName therefore saves "npc.xml.xml".
                xmlDoc.Save(directory + "/" + fileName + ".xml");
            }
            catch (UnauthorizedAccessException)
            {
                // Only access denial is caught; any other exception from Save reaches the caller.
                // The attributes are read only to report a read-only file on the console.
                FileAttributes attributes = new FileInfo(directory + "/" + fileName + ".xml").Attributes;

                MessageBox.Show("Un-authorised file access! Anti-virus / windows defender may be blocking saving access. Please ensure this application is a trusted developer and has full permissions and is not blocked by firewall/anti-virus");

                if ((attributes & FileAttributes.ReadOnly) > 0)
                    Console.Write("The file is read-only.");
            }
        }

        /// <summary>
        /// npcDataToSet is filled from the root before any line is read. A missing attribute makes
        /// .Value throw NullReferenceException, and a non-numeric or negative id makes uint.Parse
        /// throw.
        /// </summary>
        public static List<LineData> LoadXMLFile(string path, out NPCData npcDataToSet)
        {
            List<LineData> lineDataLoaded = new List<LineData>();
            NPCData npcData = new NPCData();

            XDocument data = XDocument.Load(path);
            XElement root = data.Root;

            npcData.npcID = uint.Parse(root.Attribute("ID").Value);
            npcData.npcName = root.Attribute("Name").Value;
            npcDataToSet = npcData;

            var lineElements = data.Root.Descendants("Line");
            foreach(var line in lineElements)
            {
                LineData lineData = new LineData();
                lineData.lineConditionsDictionary = new Dictionary<uint, LineConditionData>();

                var keyElement = line.Descendants("Key");
                var lineTextElement = line.Descendants("LineText");
                var conditionElement = line.Descendants("Condition");
                lineData.lineID = uint.Parse(line.Attribute("id").Value);
                
                // If a line holds several Key or LineText elements, each loop keeps the last
                // value.
                foreach(var element in keyElement)
                    lineData.key = element.Value;
                foreach (var element in lineTextElement)
                    lineData.lineText = element.Value;
                foreach(var element in conditionElement)
                {
                    LineConditionData lineCondition = new LineConditionData();

                    var dataName = element.Descendants("GameDataName");
                    foreach (var el in dataName)
                        lineCondition.gameDataName = el.Value;

                    var dataKey = element.Descendants("GameDataKey");
                    foreach (var el in dataKey)
                        lineCondition.gameDataKey = uint.Parse(el.Value); 

                    var triggerCondition = element.Descendants("TriggerCondition");
                    foreach (var el in triggerCondition)
                        lineCondition.lineCondition = el.Value;

                    lineCondition.designerKey = uint.Parse(element.Attribute("id").Value);

                    // The key is the same id as designerKey, so two conditions sharing an id on
                    // one line make Dictionary.Add throw ArgumentException.
                    lineData.lineConditionsDictionary.Add(uint.Parse(element.Attribute("id").Value),lineCondition);
                }
               
                lineDataLoaded.Add(lineData);
            }
            return lineDataLoaded;     
        }
    }
}
