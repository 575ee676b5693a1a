/*
 * Checks two rules outside the form: which condition texts the input validation accepts, and which
 * exception loading gives for each malformed NPC file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using File_Utility;
using Validation.Input;
using Xunit;

namespace EntityForm.Tests
{
    public class RuleTests
    {
        [Theory]
        [InlineData("true", true)]
        [InlineData(">5", true)]
        [InlineData("<2.5", true)]
        [InlineData("five", false)]
        [InlineData(">", false)]
        public void ConditionValueCheck(string value, bool accepted)
        {
            // Per these cases, "true" or an operator followed by a number passes, while a word or
            // a bare operator does not.
            Assert.Equal(accepted, InputValidation.CheckInputtedConditionIsValid(new TextBox { Text = value }));
        }

        /// <summary>
        /// A missing NPC ID, a non-numeric line id and two conditions sharing id 2 each have their
        /// own exception type.
        /// </summary>
        [Theory]
        [InlineData(typeof(NullReferenceException), "<NPC Name='Smith'><Lines/></NPC>")]
        [InlineData(typeof(FormatException), "<NPC ID='5' Name='Smith'><Lines><Line id='x'/></Lines></NPC>")]
        [InlineData(typeof(ArgumentException), "<NPC ID='5' Name='Smith'><Lines><Line id='1'><Conditions>" +
            "<Condition id='2'><GameDataKey>1</GameDataKey></Condition><Condition id='2'><GameDataKey>3</GameDataKey></Condition>" +
            "</Conditions></Line></Lines></NPC>")]
        public void LoadingRefusesABrokenFile(Type refusal, string xml)
        {
            // GetTempFileName creates an empty file, which is then overwritten with the case's
            // XML.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            try
            {
                Assert.Throws(refusal, () => FileHandler.LoadXMLFile(path, out NPCData npcData));
            }
            finally
            {
                // Runs even when the assertion fails, so no temp file is left behind.
                File.Delete(path);
            }
        }
    }
}
