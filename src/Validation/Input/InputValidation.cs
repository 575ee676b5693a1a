using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;

namespace Validation.Input
{
    internal static class InputValidation
    {
        /// <summary>
        /// Checks if the Text Box's string contains a valid input or not for Line Conditions
        /// </summary>
        /// <param name="textBox">Text Box to Check</param>
        public static bool CheckInputtedConditionIsValid(TextBox textBox)
        {
            bool containsBool = bool.TryParse(textBox.Text, out _);

            //IF IS < OR > - CHECK IF TEXT AFTER THOSE CHARACTERS CONTAINS AN INTEGER OR FLOAT
            if (textBox.Text.Contains('>') || textBox.Text.Contains('<'))
            {
                string textAfterFirstCharacter = textBox.Text.Remove(0, 1);

                bool containsInteger = int.TryParse(textAfterFirstCharacter, out _);
                bool containsFloat = float.TryParse(textAfterFirstCharacter, out _);

                if (containsInteger)
                    return true;

                if (containsFloat)
                    return true;

                return false;
            }
            else if (!containsBool)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool CheckInputedKeyIsValid(TextBox textBox)
        {
            // The pattern matches any character other than a digit, so an empty box passes.
            if(Regex.IsMatch(textBox.Text, "[^0-9]"))
            {
                MessageBox.Show("Please enter only numbers.");
                // Drops only the last character, assuming the bad character was the one just
                // typed.
                textBox.Text = textBox.Text.Remove(textBox.Text.Length - 1);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
